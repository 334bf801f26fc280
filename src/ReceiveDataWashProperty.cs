


	/// <summary>
	/// Pairs an int32 wash id with its int32 value as child nodes and forwards the node lifecycle
	/// calls to both in declaration order. Start also sets each child's Parent to this node. The
	/// implicit operator turns the pair into a new WashProperty.
	/// </summary>
	public class ReceiveDataWashProperty : ViReceiveDataNode {
		public ViReceiveDataInt32 EquipWashID = new ViReceiveDataInt32();
		public ViReceiveDataInt32 EquipWashValue = new ViReceiveDataInt32();
		public static readonly int SIZE = 2;

		/// <summary>
		/// EquipWashID always precedes EquipWashValue on the shared stream.
		/// </summary>
		public override void Start(byte channel, ViIStream IS, ViEntity entity) {
			this.EquipWashID.Start(channel, IS, entity);
			this.EquipWashID.Parent = this;
			this.EquipWashValue.Start(channel, IS, entity);
			this.EquipWashValue.Parent = this;
		}
		public override void Start(ushort channelMask, ViIStream IS, ViEntity entity) {
			this.EquipWashID.Start(channelMask, IS, entity);
			this.EquipWashID.Parent = this;
			this.EquipWashValue.Start(channelMask, IS, entity);
			this.EquipWashValue.Parent = this;
		}

		public override void End(ViEntity entity) {
			this.EquipWashID.End(entity);
			this.EquipWashValue.End(entity);
			base.End(entity);
		}

		public override void Clear() {
			this.EquipWashID.Clear();
			this.EquipWashValue.Clear();
			base.Clear();
		}

		public void RegisterTo(ushort channelMask, ViReceiveProperty property) {
			this.EquipWashID.RegisterTo(channelMask, property);
			this.EquipWashValue.RegisterTo(channelMask, property);
		}
		public override void StartByArray() {
			// Registers both children with this node under the MAX_UINT16 mask.
			this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
		}
		/// <summary>
		/// Creates a fresh WashProperty from the two children on each conversion.
		/// </summary>
		static public implicit operator WashProperty(ReceiveDataWashProperty data) {
			return new WashProperty(){
EquipWashID = data.EquipWashID, 
EquipWashValue = data.EquipWashValue, 
};
		}
	}
