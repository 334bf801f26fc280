


	/// <summary>
	/// Holds four child fields and forwards Start, End, Clear and RegisterTo to each in declaration
	/// order. Start sets each child's Parent to this node after starting it. The implicit operator
	/// builds a ServantMental from the current children.
	/// </summary>
	public class ReceiveDataServantMental : ViReceiveDataNode {
		/// <summary>
		/// A 64-bit unsigned id, while MentalLevel below is a signed int32, unlike the unsigned
		/// template and suit ids.
		/// </summary>
		public ViReceiveDataUInt64 MentalID = new ViReceiveDataUInt64();
		public ViReceiveDataUInt32 TemplateID = new ViReceiveDataUInt32();
		public ViReceiveDataUInt32 SuitID = new ViReceiveDataUInt32();
		public ViReceiveDataInt32 MentalLevel = new ViReceiveDataInt32();
		public static readonly int SIZE = 4;

		public override void Start(byte channel, ViIStream IS, ViEntity entity) {
			this.MentalID.Start(channel, IS, entity);
			this.MentalID.Parent = this;
			this.TemplateID.Start(channel, IS, entity);
			this.TemplateID.Parent = this;
			this.SuitID.Start(channel, IS, entity);
			this.SuitID.Parent = this;
			this.MentalLevel.Start(channel, IS, entity);
			this.MentalLevel.Parent = this;
		}
		/// <summary>
		/// Mask overload; its order matches the byte overload: MentalID, TemplateID, SuitID,
		/// MentalLevel.
		/// </summary>
		public override void Start(ushort channelMask, ViIStream IS, ViEntity entity) {
			this.MentalID.Start(channelMask, IS, entity);
			this.MentalID.Parent = this;
			this.TemplateID.Start(channelMask, IS, entity);
			this.TemplateID.Parent = this;
			this.SuitID.Start(channelMask, IS, entity);
			this.SuitID.Parent = this;
			this.MentalLevel.Start(channelMask, IS, entity);
			this.MentalLevel.Parent = this;
		}

		public override void End(ViEntity entity) {
			this.MentalID.End(entity);
			this.TemplateID.End(entity);
			this.SuitID.End(entity);
			this.MentalLevel.End(entity);
			// base.End runs only after all four children have ended.
			base.End(entity);
		}

		public override void Clear() {
			this.MentalID.Clear();
			this.TemplateID.Clear();
			this.SuitID.Clear();
			this.MentalLevel.Clear();
			base.Clear();
		}

		public void RegisterTo(ushort channelMask, ViReceiveProperty property) {
			this.MentalID.RegisterTo(channelMask, property);
			this.TemplateID.RegisterTo(channelMask, property);
			this.SuitID.RegisterTo(channelMask, property);
			this.MentalLevel.RegisterTo(channelMask, property);
		}
		public override void StartByArray() {
			// Uses this node as the registration target with the MAX_UINT16 mask.
			this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
		}
		/// <summary>
		/// Allocates a new ServantMental on each conversion, one member per child.
		/// </summary>
		static public implicit operator ServantMental(ReceiveDataServantMental data) {
			return new ServantMental(){
MentalID = data.MentalID, 
TemplateID = data.TemplateID, 
SuitID = data.SuitID, 
MentalLevel = data.MentalLevel, 
};
		}
	}
