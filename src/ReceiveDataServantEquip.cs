


	/// <summary>
	/// Holds one equipment entry as child nodes: six scalar fields followed by a nested wash-list
	/// node. Every lifecycle call (Start, End, Clear, RegisterTo) walks the children in declaration
	/// order, with the wash list always last. Start also links each child back to this node through
	/// Parent. StartByArray registers the whole subtree with this node, and the implicit operator
	/// builds a ServantEquip from the children.
	/// </summary>
	public class ReceiveDataServantEquip : ViReceiveDataNode {
		/// <summary>
		/// The only 64-bit field here; the template, level and suit fields are 32-bit unsigned.
		/// </summary>
		public ViReceiveDataUInt64 EquipID = new ViReceiveDataUInt64();
		public ViReceiveDataUInt32 TemplateID = new ViReceiveDataUInt32();
		public ViReceiveDataUInt32 StrengthLevel = new ViReceiveDataUInt32();
		public ViReceiveDataUInt32 StarLevel = new ViReceiveDataUInt32();
		public ViReceiveDataUInt32 UpgradeLevel = new ViReceiveDataUInt32();
		public ViReceiveDataUInt32 SuitID = new ViReceiveDataUInt32();
		/// <summary>
		/// A composite node, not a scalar, so its Start, End, Clear and RegisterTo forward further
		/// into its own children.
		/// </summary>
		public ReceiveDataEquipWashList EquipWashList = new ReceiveDataEquipWashList();
		public static readonly int SIZE = 10;

		public override void Start(byte channel, ViIStream IS, ViEntity entity) {
			this.EquipID.Start(channel, IS, entity);
			this.EquipID.Parent = this;
			this.TemplateID.Start(channel, IS, entity);
			this.TemplateID.Parent = this;
			this.StrengthLevel.Start(channel, IS, entity);
			this.StrengthLevel.Parent = this;
			this.StarLevel.Start(channel, IS, entity);
			this.StarLevel.Parent = this;
			this.UpgradeLevel.Start(channel, IS, entity);
			this.UpgradeLevel.Parent = this;
			this.SuitID.Start(channel, IS, entity);
			this.SuitID.Parent = this;
			// Started after the six scalars on the same stream and entity, so it always comes last
			// in this node's start sequence.
			this.EquipWashList.Start(channel, IS, entity);
			this.EquipWashList.Parent = this;
		}
		/// <summary>
		/// Mask form of Start; it must mirror the byte overload field for field, including the wash
		/// list in last place.
		/// </summary>
		public override void Start(ushort channelMask, ViIStream IS, ViEntity entity) {
			this.EquipID.Start(channelMask, IS, entity);
			this.EquipID.Parent = this;
			this.TemplateID.Start(channelMask, IS, entity);
			this.TemplateID.Parent = this;
			this.StrengthLevel.Start(channelMask, IS, entity);
			this.StrengthLevel.Parent = this;
			this.StarLevel.Start(channelMask, IS, entity);
			this.StarLevel.Parent = this;
			this.UpgradeLevel.Start(channelMask, IS, entity);
			this.UpgradeLevel.Parent = this;
			this.SuitID.Start(channelMask, IS, entity);
			this.SuitID.Parent = this;
			this.EquipWashList.Start(channelMask, IS, entity);
			this.EquipWashList.Parent = this;
		}

		public override void End(ViEntity entity) {
			this.EquipID.End(entity);
			this.TemplateID.End(entity);
			this.StrengthLevel.End(entity);
			this.StarLevel.End(entity);
			this.UpgradeLevel.End(entity);
			this.SuitID.End(entity);
			// Children, the nested list included, are ended before base.End runs.
			this.EquipWashList.End(entity);
			base.End(entity);
		}

		public override void Clear() {
			this.EquipID.Clear();
			this.TemplateID.Clear();
			this.StrengthLevel.Clear();
			this.StarLevel.Clear();
			this.UpgradeLevel.Clear();
			this.SuitID.Clear();
			this.EquipWashList.Clear();
			base.Clear();
		}

		public void RegisterTo(ushort channelMask, ViReceiveProperty property) {
			this.EquipID.RegisterTo(channelMask, property);
			this.TemplateID.RegisterTo(channelMask, property);
			this.StrengthLevel.RegisterTo(channelMask, property);
			this.StarLevel.RegisterTo(channelMask, property);
			this.UpgradeLevel.RegisterTo(channelMask, property);
			this.SuitID.RegisterTo(channelMask, property);
			this.EquipWashList.RegisterTo(channelMask, property);
		}
		public override void StartByArray() {
			// Registers every scalar child and, through its own RegisterTo, the wash list's
			// children with this node under the MAX_UINT16 mask.
			this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
		}
		/// <summary>
		/// The EquipWashList member is filled through the conversion defined on
		/// ReceiveDataEquipWashList.
		/// </summary>
		static public implicit operator ServantEquip(ReceiveDataServantEquip data) {
			return new ServantEquip(){
EquipID = data.EquipID, 
TemplateID = data.TemplateID, 
StrengthLevel = data.StrengthLevel, 
StarLevel = data.StarLevel, 
UpgradeLevel = data.UpgradeLevel, 
SuitID = data.SuitID, 
EquipWashList = data.EquipWashList, 
};
		}
	}
