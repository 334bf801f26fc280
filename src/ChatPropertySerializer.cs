/// <summary>
/// 用于序列化和反序列化自定义类型
/// </summary>
public static class ChatPropertySerializer
{
    /// <summary>
    /// Writes twelve fields in fixed order: ReceiverID and SenderID as unsigned 64-bit,
    /// SenderTemplateID as unsigned 32-bit, SendName and ReceiveName as strings, Channel as a
    /// signed byte, VIP and Level as unsigned 16-bit, Content as a string, ChatTime as signed
    /// 64-bit, ParameterID as unsigned 32-bit and FactionID as unsigned 64-bit.
    /// </summary>
    public static void Append(ViOStream OS, ChatProperty value)
    {
        UInt64Serializer.Append(OS, value.ReceiverID);
        UInt64Serializer.Append(OS, value.SenderID);
        UInt32Serializer.Append(OS, value.SenderTemplateID);
        // The three strings sit at different places in the record, so a width mismatch in any
        // earlier field shifts every later one, including Content and the numbers after it.
        StringSerializer.Append(OS, value.SendName);
        StringSerializer.Append(OS, value.ReceiveName);
        // Channel goes through Int8Serializer and VIP and Level through UInt16Serializer. The read
        // overloads must use the same widths to stay aligned.
        Int8Serializer.Append(OS, value.Channel);
        UInt16Serializer.Append(OS, value.VIP);
        UInt16Serializer.Append(OS, value.Level);
        StringSerializer.Append(OS, value.Content);
        Int64Serializer.Append(OS, value.ChatTime);
        UInt32Serializer.Append(OS, value.ParameterID);
        UInt64Serializer.Append(OS, value.FactionID);
    }
    /// <summary>
    /// Writes a count, then each message in list order. The list must not be null.
    /// </summary>
    public static void Append(ViOStream OS, System.Collections.Generic.List<ChatProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach(ChatProperty tmp in list)
        {
            Append(OS, tmp);
        }
    }
    
    /// <summary>
    /// Must follow Append's order exactly. As an out struct filled through its fields, every field
    /// needs a read here.
    /// </summary>
    public static void Read(ViIStream IS, out ChatProperty value)
    {
        UInt64Serializer.Read(IS, out value.ReceiverID);
        UInt64Serializer.Read(IS, out value.SenderID);
        UInt32Serializer.Read(IS, out value.SenderTemplateID);
        StringSerializer.Read(IS, out value.SendName);
        StringSerializer.Read(IS, out value.ReceiveName);
        Int8Serializer.Read(IS, out value.Channel);
        UInt16Serializer.Read(IS, out value.VIP);
        UInt16Serializer.Read(IS, out value.Level);
        StringSerializer.Read(IS, out value.Content);
        Int64Serializer.Read(IS, out value.ChatTime);
        UInt32Serializer.Read(IS, out value.ParameterID);
        UInt64Serializer.Read(IS, out value.FactionID);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<ChatProperty> list)
    {
        int count;
        IS.Read(out count);

        // A negative count, or one above the remaining length, gives an empty list with only the
        // count consumed. Example: count 50 with 20 remaining gives an empty list.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<ChatProperty>();
            return;
        }
        else
        {
            // The validated count becomes the initial capacity.
            list = new System.Collections.Generic.List<ChatProperty>(count);
        }

        for(int i=0; i<count; ++i)
        {
            ChatProperty tmp;
            Read(IS, out tmp);
            list.Add(tmp);
        }
    }
    
    public static bool Read(ViStringIStream IS, out ChatProperty value)
    {
        // Starting from default keeps the out parameter assigned on each early return. After a
        // failure, the fields read so far keep their values.
        value = default(ChatProperty);
        if (!UInt64Serializer.Read(IS, out value.ReceiverID))
        {
            return false;
        }
        if (!UInt64Serializer.Read(IS, out value.SenderID))
        {
            return false;
        }
        if (!UInt32Serializer.Read(IS, out value.SenderTemplateID))
        {
            return false;
        }
        if (!StringSerializer.Read(IS, out value.SendName))
        {
            return false;
        }
        if (!StringSerializer.Read(IS, out value.ReceiveName))
        {
            return false;
        }
        if (!Int8Serializer.Read(IS, out value.Channel))
        {
            return false;
        }
        if (!UInt16Serializer.Read(IS, out value.VIP))
        {
            return false;
        }
        if (!UInt16Serializer.Read(IS, out value.Level))
        {
            return false;
        }
        // Content is read after the fixed-width Level, so every field before it must have matched
        // for the text to be read from the right place.
        if (!StringSerializer.Read(IS, out value.Content))
        {
            return false;
        }
        if (!Int64Serializer.Read(IS, out value.ChatTime))
        {
            return false;
        }
        if (!UInt32Serializer.Read(IS, out value.ParameterID))
        {
            return false;
        }
        if (!UInt64Serializer.Read(IS, out value.FactionID))
        {
            return false;
        }
        return true;
    }
    
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ChatProperty> list)
    {
        // An unreadable or negative count returns false with list null. The count is not compared
        // with what remains in the stream.
        list = null;
        int count;
        if(!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new System.Collections.Generic.List<ChatProperty>();

        for(int i=0; i<count; ++i)
        {
            ChatProperty tmp;
            if(!Read(IS, out tmp))
            {
                return false;
            }
            list.Add(tmp);
        }
        return true;
    }
    
}
