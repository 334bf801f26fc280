


	/// <summary>
	/// Holds seven int32 battle stats as child receive-data nodes and drives each through the node
	/// lifecycle. Start, End, Clear and RegisterTo each forward to every child in one fixed field
	/// order. Start also sets each child's Parent to this node. StartByArray registers the children
	/// with the node itself, and the implicit conversion fills a new BaseBattleProperty from the
	/// children.
	/// </summary>
	public class ReceiveDataBaseBattleProperty : ViReceiveDataNode {
		public ViReceiveDataInt32 HPMax = new ViReceiveDataInt32();
		public ViReceiveDataInt32 PhyAttack = new ViReceiveDataInt32();
		public ViReceiveDataInt32 MagicAttack = new ViReceiveDataInt32();
		public ViReceiveDataInt32 PhyDefence = new ViReceiveDataInt32();
		public ViReceiveDataInt32 MagicDefence = new ViReceiveDataInt32();
		public ViReceiveDataInt32 AttackAddValue = new ViReceiveDataInt32();
		public ViReceiveDataInt32 DefsenseAddValue = new ViReceiveDataInt32();
		/// <summary>
		/// Matches the seven child fields declared above; nothing in this class reads it.
		/// </summary>
		public static readonly int SIZE = 7;

		/// <summary>
		/// Single-channel start: every child gets the same channel, stream and entity, one after
		/// another in declaration order, so moving a field changes its place in that shared
		/// sequence.
		/// </summary>
		public override void Start(byte channel, ViIStream IS, ViEntity entity) {
			this.HPMax.Start(channel, IS, entity);
			// Parent is assigned only after the child's Start returns, so during a first Start the
			// child cannot reach this node through Parent.
			this.HPMax.Parent = this;
			this.PhyAttack.Start(channel, IS, entity);
			this.PhyAttack.Parent = this;
			this.MagicAttack.Start(channel, IS, entity);
			this.MagicAttack.Parent = this;
			this.PhyDefence.Start(channel, IS, entity);
			this.PhyDefence.Parent = this;
			this.MagicDefence.Start(channel, IS, entity);
			this.MagicDefence.Parent = this;
			this.AttackAddValue.Start(channel, IS, entity);
			this.AttackAddValue.Parent = this;
			this.DefsenseAddValue.Start(channel, IS, entity);
			this.DefsenseAddValue.Parent = this;
		}
		/// <summary>
		/// Mask overload with the same sequence as the byte overload; when a field is added or
		/// removed, both overloads, End, Clear, RegisterTo and the conversion must all change
		/// together.
		/// </summary>
		public override void Start(ushort channelMask, ViIStream IS, ViEntity entity) {
			this.HPMax.Start(channelMask, IS, entity);
			this.HPMax.Parent = this;
			this.PhyAttack.Start(channelMask, IS, entity);
			this.PhyAttack.Parent = this;
			this.MagicAttack.Start(channelMask, IS, entity);
			this.MagicAttack.Parent = this;
			this.PhyDefence.Start(channelMask, IS, entity);
			this.PhyDefence.Parent = this;
			this.MagicDefence.Start(channelMask, IS, entity);
			this.MagicDefence.Parent = this;
			this.AttackAddValue.Start(channelMask, IS, entity);
			this.AttackAddValue.Parent = this;
			this.DefsenseAddValue.Start(channelMask, IS, entity);
			this.DefsenseAddValue.Parent = this;
		}

		public override void End(ViEntity entity) {
			this.HPMax.End(entity);
			this.PhyAttack.End(entity);
			this.MagicAttack.End(entity);
			this.PhyDefence.End(entity);
			this.MagicDefence.End(entity);
			this.AttackAddValue.End(entity);
			this.DefsenseAddValue.End(entity);
			base.End(entity);
		}

		public override void Clear() {
			this.HPMax.Clear();
			this.PhyAttack.Clear();
			this.MagicAttack.Clear();
			this.PhyDefence.Clear();
			this.MagicDefence.Clear();
			this.AttackAddValue.Clear();
			this.DefsenseAddValue.Clear();
			base.Clear();
		}

		public void RegisterTo(ushort channelMask, ViReceiveProperty property) {
			this.HPMax.RegisterTo(channelMask, property);
			this.PhyAttack.RegisterTo(channelMask, property);
			this.MagicAttack.RegisterTo(channelMask, property);
			this.PhyDefence.RegisterTo(channelMask, property);
			this.MagicDefence.RegisterTo(channelMask, property);
			this.AttackAddValue.RegisterTo(channelMask, property);
			this.DefsenseAddValue.RegisterTo(channelMask, property);
		}
		public override void StartByArray() {
			// Passes MAX_UINT16 as the mask and this node as the ViReceiveProperty, so every child
			// registers against its own parent node.
			this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
		}
		/// <summary>
		/// Builds a fresh BaseBattleProperty on each conversion, assigning each member from the
		/// matching child through that child's own conversion.
		/// </summary>
		static public implicit operator BaseBattleProperty(ReceiveDataBaseBattleProperty data) {
			return new BaseBattleProperty(){
HPMax = data.HPMax, 
PhyAttack = data.PhyAttack, 
MagicAttack = data.MagicAttack, 
PhyDefence = data.PhyDefence, 
MagicDefence = data.MagicDefence, 
AttackAddValue = data.AttackAddValue, 
DefsenseAddValue = data.DefsenseAddValue, 
};
		}
	}
