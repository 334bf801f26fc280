


	/// <summary>
	/// Wraps an id/value pair of int32 children and forwards Start, End, Clear and RegisterTo to
	/// both in the same order, with Start setting each child's Parent to this node. The implicit
	/// operator turns the pair into a new PlantProperty.
	/// </summary>
	public class ReceiveDataPlantProperty : ViReceiveDataNode {
		public ViReceiveDataInt32 PropertyID = new ViReceiveDataInt32();
		public ViReceiveDataInt32 PropertyValue = new ViReceiveDataInt32();
		public static readonly int SIZE = 2;

		/// <summary>
		/// PropertyID is always started before PropertyValue on the shared stream, in both Start
		/// overloads.
		/// </summary>
		public override void Start(byte channel, ViIStream IS, ViEntity entity) {
			this.PropertyID.Start(channel, IS, entity);
			this.PropertyID.Parent = this;
			this.PropertyValue.Start(channel, IS, entity);
			this.PropertyValue.Parent = this;
		}
		public override void Start(ushort channelMask, ViIStream IS, ViEntity entity) {
			this.PropertyID.Start(channelMask, IS, entity);
			this.PropertyID.Parent = this;
			this.PropertyValue.Start(channelMask, IS, entity);
			this.PropertyValue.Parent = this;
		}

		public override void End(ViEntity entity) {
			this.PropertyID.End(entity);
			this.PropertyValue.End(entity);
			base.End(entity);
		}

		public override void Clear() {
			this.PropertyID.Clear();
			this.PropertyValue.Clear();
			base.Clear();
		}

		public void RegisterTo(ushort channelMask, ViReceiveProperty property) {
			this.PropertyID.RegisterTo(channelMask, property);
			this.PropertyValue.RegisterTo(channelMask, property);
		}
		public override void StartByArray() {
			// Registers both children with this node under the MAX_UINT16 mask.
			this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
		}
		/// <summary>
		/// Each conversion allocates a new PlantProperty from the two children.
		/// </summary>
		static public implicit operator PlantProperty(ReceiveDataPlantProperty data) {
			return new PlantProperty(){
PropertyID = data.PropertyID, 
PropertyValue = data.PropertyValue, 
};
		}
	}
