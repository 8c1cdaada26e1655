/*
 * Wraps runtime operator nodes for shaping functions and for squared vector magnitude in
 * components that each hold one input reference and a typed link to one runtime node. The runtime
 * node is either created by Instantiate or attached by AssociateInstanceInternal. ClearInstance
 * drops the link, which lets Instantiate run again. Input lookup asks the base type first and then
 * checks this class's single reference at local index 0. Sync members resolve by a fixed index
 * order, with three base members ahead of the input. The shaping nodes come in double and float
 * pairs, while the squared magnitude nodes take double2, double3 or double4 input and yield a
 * double.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators {
	/// <summary>
	/// Shares its grouping string with SinShape_Float, so the double and float versions fall under
	/// one group; the category places it among the math shaping nodes.
	/// </summary>
	[global::FrooxEngine.GroupingAttribute("Core.Math.Shaping.SinShape")]
	[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Shaping")]
	public class SinShape_Double : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double> {
		/// <summary>
		/// Reference to the output that feeds this node's only input. It is null until
		/// InitializeSyncMembers runs, and it is returned both as local input 0 by GetInputInternal
		/// and as sync member 3.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> Value;

		/// <summary>
		/// Tells callers which runtime node type backs this component; Instantiate and
		/// AssociateInstanceInternal both work with this same type.
		/// </summary>
		public override Type NodeType {
			get { return typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SinShape_Double); }
		}
		/// <summary>
		/// Holds the runtime node. Only Instantiate and AssociateInstanceInternal set it, and
		/// ClearInstance resets it to null.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SinShape_Double TypedNodeInstance {
			get;
			private set;
		}
		/// <summary>
		/// Exposes the typed node through the general node interface, so it is null whenever no
		/// runtime node is attached.
		/// </summary>
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		/// <summary>
		/// Creates and stores a fresh runtime node, and refuses a second call while one is held;
		/// after ClearInstance it can run again. The node is cast with as, so when N does not match
		/// the node type the call returns null while the node stays stored.
		/// </summary>
		public override N Instantiate<N>() {
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SinShape_Double();
			this.TypedNodeInstance = instance;
			return instance as N;
		}
		/// <summary>
		/// Attaches an existing runtime node instead of creating one. Only an instance of this
		/// runtime type, or a subtype of it, passes the test; any other node, null included,
		/// throws. Unlike Instantiate, this replaces a node that is already held.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SinShape_Double typedInstance) {
				this.TypedNodeInstance = typedInstance;
			}
			else {
				throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SinShape_Double));
			}
		}
		/// <summary>
		/// Dropping the reference is what lets Instantiate succeed again on this component.
		/// </summary>
		public override void ClearInstance() => this.TypedNodeInstance = null;

		/// <summary>
		/// Adds this node's one input after whatever inputs the base type reports.
		/// </summary>
		public override int NodeInputCount { get { return 1 + base.NodeInputCount; } }
		/// <summary>
		/// Lookup walks the base inputs first through the shared ref index, and only when the base
		/// yields nothing is the index checked against this class's own input.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
			var baseArg = base.GetInputInternal(ref index);
			if (baseArg != null) {
				return baseArg;
			}
			// Here index 0 means the first input declared by this class, which is Value. Any other
			// index has 1 subtracted, which tells code that continues the lookup that this class
			// used its one slot; for example, an index of 2 leaves as 1 and the method returns
			// null.
			switch (index) {
				case 0: return this.Value;
				default:
					index -= 1;
					break;
			}
			return null as global::FrooxEngine.ISyncRef;
		}

		/// <summary>
		/// Display name; the float variant uses the same text.
		/// </summary>
		public override string NodeName { get { return "Sin Shape"; } }

		public SinShape_Double() { }

		/// <summary>
		/// Base members are set up first, then Value is created; until this runs, GetInputInternal
		/// and GetSyncMember would hand back null for Value.
		/// </summary>
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();

			this.Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
		}
		/// <summary>
		/// Maps a fixed member index to its field: 0 to 2 are the base members persistent,
		/// updateOrder and EnabledField, and 3 is Value. Any other index, negative ones included,
		/// throws ArgumentOutOfRangeException. Reordering the cases changes which member each index
		/// resolves to.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
			switch (index) {
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Value;
				default: throw new ArgumentOutOfRangeException();
			}
		}
		/// <summary>
		/// Static factory that returns a new component with no runtime node attached.
		/// </summary>
		public static SinShape_Double __New() {
			return new SinShape_Double();
		}
	}
	/// <summary>
	/// Float counterpart of SinShape_Double; its grouping and category strings are the same, so
	/// both appear together.
	/// </summary>
	[global::FrooxEngine.GroupingAttribute("Core.Math.Shaping.SinShape")]
	[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Shaping")]
	public class SinShape_Float : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float> {
		/// <summary>
		/// Typed for float outputs, so only a float-valued output can be referenced here.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Value;

		public override Type NodeType {
			get { return typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SinShape_Float); }
		}
		/// <summary>
		/// Null until Instantiate or AssociateInstanceInternal supplies a runtime SinShape_Float
		/// node.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SinShape_Float TypedNodeInstance {
			get;
			private set;
		}
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		/// <summary>
		/// Example: the first call stores the new float node and returns it, and a second call
		/// without ClearInstance in between throws InvalidOperationException.
		/// </summary>
		public override N Instantiate<N>() {
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SinShape_Float();
			this.TypedNodeInstance = instance;
			return instance as N;
		}
		/// <summary>
		/// Only a runtime SinShape_Float node passes the type test; anything else throws
		/// ArgumentException, and the message names the expected type.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SinShape_Float typedInstance) {
				this.TypedNodeInstance = typedInstance;
			}
			else {
				throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SinShape_Float));
			}
		}
		public override void ClearInstance() => this.TypedNodeInstance = null;

		/// <summary>
		/// The count must stay in step with the single local case that GetInputInternal handles.
		/// </summary>
		public override int NodeInputCount { get { return 1 + base.NodeInputCount; } }
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
			var baseArg = base.GetInputInternal(ref index);
			if (baseArg != null) {
				return baseArg;
			}
			// Returns Value for local index 0; otherwise it decrements the index, so code further
			// along sees it relative to the inputs after this one.
			switch (index) {
				case 0: return this.Value;
				default:
					index -= 1;
					break;
			}
			return null as global::FrooxEngine.ISyncRef;
		}

		public override string NodeName { get { return "Sin Shape"; } }

		public SinShape_Float() { }

		/// <summary>
		/// Value is null until this runs; it is the only member this class adds.
		/// </summary>
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();

			this.Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		}
		/// <summary>
		/// Same index layout as SinShape_Double: three base members, then Value at 3, and index 4
		/// or above throws.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
			switch (index) {
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Value;
				default: throw new ArgumentOutOfRangeException();
			}
		}
		/// <summary>
		/// Factory for the float variant; it attaches no runtime node.
		/// </summary>
		public static SinShape_Float __New() {
			return new SinShape_Float();
		}
	}
	/// <summary>
	/// Grouped under a SmootherStep key that it shares with the float variant, in the same shaping
	/// category as the SinShape nodes.
	/// </summary>
	[global::FrooxEngine.GroupingAttribute("Core.Math.Shaping.SmootherStep")]
	[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Shaping")]
	public class SmootherStep_Double : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double> {
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> Value;

		public override Type NodeType {
			get { return typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmootherStep_Double); }
		}
		/// <summary>
		/// Kept typed so that NodeInstance can return it without a cast.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmootherStep_Double TypedNodeInstance {
			get;
			private set;
		}
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		/// <summary>
		/// The guard stops this path from replacing a node that is already held;
		/// AssociateInstanceInternal has no such guard.
		/// </summary>
		public override N Instantiate<N>() {
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmootherStep_Double();
			this.TypedNodeInstance = instance;
			return instance as N;
		}
		/// <summary>
		/// Used when a runtime node already exists and only needs linking to this component.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmootherStep_Double typedInstance) {
				this.TypedNodeInstance = typedInstance;
			}
			else {
				throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmootherStep_Double));
			}
		}
		/// <summary>
		/// After this, NodeInstance returns null until a node is created or associated again.
		/// </summary>
		public override void ClearInstance() => this.TypedNodeInstance = null;

		public override int NodeInputCount { get { return 1 + base.NodeInputCount; } }
		/// <summary>
		/// Example: when the base returns a reference for the index, that reference is passed
		/// straight back and Value is never considered.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
			var baseArg = base.GetInputInternal(ref index);
			if (baseArg != null) {
				return baseArg;
			}
			switch (index) {
				case 0: return this.Value;
				default:
					index -= 1;
					break;
			}
			return null as global::FrooxEngine.ISyncRef;
		}

		/// <summary>
		/// Display name shared with SmootherStep_Float.
		/// </summary>
		public override string NodeName { get { return "Smoother Step"; } }

		public SmootherStep_Double() { }

		/// <summary>
		/// GetSyncMember index 3 and GetInputInternal local index 0 both rely on Value being
		/// created here.
		/// </summary>
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();

			this.Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
		}
		/// <summary>
		/// Index 3 is the only slot this class adds; 0 to 2 read fields declared by a base type.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
			switch (index) {
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Value;
				default: throw new ArgumentOutOfRangeException();
			}
		}
		/// <summary>
		/// Creates the component only; Instantiate must be called afterwards to get a runtime node.
		/// </summary>
		public static SmootherStep_Double __New() {
			return new SmootherStep_Double();
		}
	}
	/// <summary>
	/// Float member of the SmootherStep grouping.
	/// </summary>
	[global::FrooxEngine.GroupingAttribute("Core.Math.Shaping.SmootherStep")]
	[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Shaping")]
	public class SmootherStep_Float : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float> {
		/// <summary>
		/// Only a float output can be referenced here.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Value;

		public override Type NodeType {
			get { return typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmootherStep_Float); }
		}
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmootherStep_Float TypedNodeInstance {
			get;
			private set;
		}
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		/// <summary>
		/// Returns the new node cast to N, so a caller asking for a type the node is not gets null
		/// back.
		/// </summary>
		public override N Instantiate<N>() {
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmootherStep_Float();
			this.TypedNodeInstance = instance;
			return instance as N;
		}
		/// <summary>
		/// The failure message names the runtime SmootherStep_Float type, which makes a mismatch
		/// easy to read.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmootherStep_Float typedInstance) {
				this.TypedNodeInstance = typedInstance;
			}
			else {
				throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmootherStep_Float));
			}
		}
		public override void ClearInstance() => this.TypedNodeInstance = null;

		/// <summary>
		/// One input on top of the base count, matching the single case in GetInputInternal.
		/// </summary>
		public override int NodeInputCount { get { return 1 + base.NodeInputCount; } }
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
			var baseArg = base.GetInputInternal(ref index);
			if (baseArg != null) {
				return baseArg;
			}
			// Example: local index 1 is past this class's only input, so it leaves as 0 and null
			// is returned.
			switch (index) {
				case 0: return this.Value;
				default:
					index -= 1;
					break;
			}
			return null as global::FrooxEngine.ISyncRef;
		}

		/// <summary>
		/// Same display text as the double variant.
		/// </summary>
		public override string NodeName { get { return "Smoother Step"; } }

		public SmootherStep_Float() { }

		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();

			this.Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		}
		/// <summary>
		/// Four members in all: index 0 is persistent, 1 is updateOrder, 2 is EnabledField and 3 is
		/// Value.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
			switch (index) {
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Value;
				default: throw new ArgumentOutOfRangeException();
			}
		}
		/// <summary>
		/// Factory for the float variant.
		/// </summary>
		public static SmootherStep_Float __New() {
			return new SmootherStep_Float();
		}
	}
	/// <summary>
	/// SmoothStep grouping, separate from SmootherStep and shared by the double and float variants.
	/// </summary>
	[global::FrooxEngine.GroupingAttribute("Core.Math.Shaping.SmoothStep")]
	[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Shaping")]
	public class SmoothStep_Double : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double> {
		/// <summary>
		/// Input source, and the only member this class adds to the base members.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> Value;

		public override Type NodeType {
			get { return typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmoothStep_Double); }
		}
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmoothStep_Double TypedNodeInstance {
			get;
			private set;
		}
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		/// <summary>
		/// Holding a node already makes this throw, so each Instantiate after the first needs a
		/// ClearInstance before it.
		/// </summary>
		public override N Instantiate<N>() {
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmoothStep_Double();
			this.TypedNodeInstance = instance;
			return instance as N;
		}
		/// <summary>
		/// A null argument fails the pattern test and throws ArgumentException as well.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmoothStep_Double typedInstance) {
				this.TypedNodeInstance = typedInstance;
			}
			else {
				throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmoothStep_Double));
			}
		}
		/// <summary>
		/// Only this component's reference is dropped; the runtime node object itself is not
		/// touched here.
		/// </summary>
		public override void ClearInstance() => this.TypedNodeInstance = null;

		public override int NodeInputCount { get { return 1 + base.NodeInputCount; } }
		/// <summary>
		/// The index is passed by ref, so the base call may change it before this class reads it.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
			var baseArg = base.GetInputInternal(ref index);
			if (baseArg != null) {
				return baseArg;
			}
			switch (index) {
				case 0: return this.Value;
				default:
					index -= 1;
					break;
			}
			return null as global::FrooxEngine.ISyncRef;
		}

		/// <summary>
		/// Display name shared with SmoothStep_Float.
		/// </summary>
		public override string NodeName { get { return "Smooth Step"; } }

		public SmoothStep_Double() { }

		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();

			this.Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
		}
		/// <summary>
		/// The layout mirrors the other nodes in this namespace, and negative indexes also throw.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
			switch (index) {
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Value;
				default: throw new ArgumentOutOfRangeException();
			}
		}
		/// <summary>
		/// Factory that returns a component with no runtime node.
		/// </summary>
		public static SmoothStep_Double __New() {
			return new SmoothStep_Double();
		}
	}
	/// <summary>
	/// Float member of the SmoothStep grouping.
	/// </summary>
	[global::FrooxEngine.GroupingAttribute("Core.Math.Shaping.SmoothStep")]
	[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Shaping")]
	public class SmoothStep_Float : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float> {
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Value;

		public override Type NodeType {
			get { return typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmoothStep_Float); }
		}
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmoothStep_Float TypedNodeInstance {
			get;
			private set;
		}
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		/// <summary>
		/// Example: Instantiate, then ClearInstance, then Instantiate stores a second, new float
		/// node; two Instantiate calls in a row throw on the second.
		/// </summary>
		public override N Instantiate<N>() {
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmoothStep_Float();
			this.TypedNodeInstance = instance;
			return instance as N;
		}
		/// <summary>
		/// Links an existing runtime SmoothStep_Float node and overwrites any node held before.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmoothStep_Float typedInstance) {
				this.TypedNodeInstance = typedInstance;
			}
			else {
				throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SmoothStep_Float));
			}
		}
		public override void ClearInstance() => this.TypedNodeInstance = null;

		/// <summary>
		/// Reports n + 1 when the base reports n.
		/// </summary>
		public override int NodeInputCount { get { return 1 + base.NodeInputCount; } }
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
			var baseArg = base.GetInputInternal(ref index);
			if (baseArg != null) {
				return baseArg;
			}
			switch (index) {
				case 0: return this.Value;
				default:
					index -= 1;
					break;
			}
			return null as global::FrooxEngine.ISyncRef;
		}

		public override string NodeName { get { return "Smooth Step"; } }

		public SmoothStep_Float() { }

		/// <summary>
		/// Creates the float reference after the base setup.
		/// </summary>
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();

			this.Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		}
		/// <summary>
		/// Throws for any index outside 0 to 3.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
			switch (index) {
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Value;
				default: throw new ArgumentOutOfRangeException();
			}
		}
		/// <summary>
		/// Factory for the float variant.
		/// </summary>
		public static SmoothStep_Float __New() {
			return new SmoothStep_Float();
		}
	}
	/// <summary>
	/// Grouped under an operator key rather than a shaping one, and placed in the vectors category.
	/// </summary>
	[global::FrooxEngine.GroupingAttribute("Core.Operators.SqrMagnitude")]
	[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors")]
	public class SqrMagnitude_Double2 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double> {
		/// <summary>
		/// Named A rather than Value; the reference is typed for double2 outputs only.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>> A;

		public override Type NodeType {
			get { return typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Double2); }
		}
		/// <summary>
		/// Holds the runtime SqrMagnitude_Double2 node.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Double2 TypedNodeInstance {
			get;
			private set;
		}
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		/// <summary>
		/// Follows the same single-instance rule as the shaping nodes.
		/// </summary>
		public override N Instantiate<N>() {
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Double2();
			this.TypedNodeInstance = instance;
			return instance as N;
		}
		/// <summary>
		/// Only a runtime SqrMagnitude_Double2 node is accepted; other vector sizes throw.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Double2 typedInstance) {
				this.TypedNodeInstance = typedInstance;
			}
			else {
				throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Double2));
			}
		}
		public override void ClearInstance() => this.TypedNodeInstance = null;

		public override int NodeInputCount { get { return 1 + base.NodeInputCount; } }
		/// <summary>
		/// Returns A for local index 0, once the base has yielded nothing.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
			var baseArg = base.GetInputInternal(ref index);
			if (baseArg != null) {
				return baseArg;
			}
			switch (index) {
				case 0: return this.A;
				default:
					index -= 1;
					break;
			}
			return null as global::FrooxEngine.ISyncRef;
		}

		/// <summary>
		/// Unlike the shaping nodes, this overrides OverrideOverviewMode and sets it to true.
		/// </summary>
		public override bool? OverrideOverviewMode { get { return true; } }
		/// <summary>
		/// The name wraps the 2 in a sup tag to mark it as an exponent, giving a compact symbol in
		/// place of words.
		/// </summary>
		public override string NodeName { get { return "|V|<sup>2</sup>"; } }

		public SqrMagnitude_Double2() { }

		/// <summary>
		/// Creates A as a double2 reference after the base setup.
		/// </summary>
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();

			this.A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>>();
		}
		/// <summary>
		/// A sits at index 3, after the three base members.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
			switch (index) {
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.A;
				default: throw new ArgumentOutOfRangeException();
			}
		}
		/// <summary>
		/// Factory for the double2 variant.
		/// </summary>
		public static SqrMagnitude_Double2 __New() {
			return new SqrMagnitude_Double2();
		}
	}
	/// <summary>
	/// Same grouping and category as the double2 variant.
	/// </summary>
	[global::FrooxEngine.GroupingAttribute("Core.Operators.SqrMagnitude")]
	[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors")]
	public class SqrMagnitude_Double3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double> {
		/// <summary>
		/// Only a double3 output can be referenced.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>> A;

		public override Type NodeType {
			get { return typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Double3); }
		}
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Double3 TypedNodeInstance {
			get;
			private set;
		}
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		/// <summary>
		/// Throws if a runtime node is already held, and otherwise stores and returns a new double3
		/// node.
		/// </summary>
		public override N Instantiate<N>() {
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Double3();
			this.TypedNodeInstance = instance;
			return instance as N;
		}
		/// <summary>
		/// Only a runtime SqrMagnitude_Double3 node is accepted.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Double3 typedInstance) {
				this.TypedNodeInstance = typedInstance;
			}
			else {
				throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Double3));
			}
		}
		public override void ClearInstance() => this.TypedNodeInstance = null;

		/// <summary>
		/// One input, A, is added after the base inputs.
		/// </summary>
		public override int NodeInputCount { get { return 1 + base.NodeInputCount; } }
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
			var baseArg = base.GetInputInternal(ref index);
			if (baseArg != null) {
				return baseArg;
			}
			switch (index) {
				case 0: return this.A;
				default:
					index -= 1;
					break;
			}
			return null as global::FrooxEngine.ISyncRef;
		}

		/// <summary>
		/// Forced to true, as in the other squared magnitude nodes.
		/// </summary>
		public override bool? OverrideOverviewMode { get { return true; } }
		/// <summary>
		/// Same symbol as for the other vector sizes, so the name alone does not show the input
		/// type.
		/// </summary>
		public override string NodeName { get { return "|V|<sup>2</sup>"; } }

		public SqrMagnitude_Double3() { }

		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();

			this.A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>>();
		}
		/// <summary>
		/// A at index 3; any index outside 0 to 3 throws.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
			switch (index) {
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.A;
				default: throw new ArgumentOutOfRangeException();
			}
		}
		/// <summary>
		/// Factory for the double3 variant.
		/// </summary>
		public static SqrMagnitude_Double3 __New() {
			return new SqrMagnitude_Double3();
		}
	}
	/// <summary>
	/// Last vector size in this group, sharing its grouping key with the double2 and double3 nodes.
	/// </summary>
	[global::FrooxEngine.GroupingAttribute("Core.Operators.SqrMagnitude")]
	[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors")]
	public class SqrMagnitude_Double4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double> {
		/// <summary>
		/// Only a double4 output can be referenced.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>> A;

		public override Type NodeType {
			get { return typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Double4); }
		}
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Double4 TypedNodeInstance {
			get;
			private set;
		}
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		/// <summary>
		/// The second call throws unless ClearInstance ran in between.
		/// </summary>
		public override N Instantiate<N>() {
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Double4();
			this.TypedNodeInstance = instance;
			return instance as N;
		}
		/// <summary>
		/// Only a runtime SqrMagnitude_Double4 node is accepted.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Double4 typedInstance) {
				this.TypedNodeInstance = typedInstance;
			}
			else {
				throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Double4));
			}
		}
		/// <summary>
		/// Clearing allows Instantiate to create a new double4 node.
		/// </summary>
		public override void ClearInstance() => this.TypedNodeInstance = null;

		public override int NodeInputCount { get { return 1 + base.NodeInputCount; } }
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
			var baseArg = base.GetInputInternal(ref index);
			if (baseArg != null) {
				return baseArg;
			}
			// Returns A at local index 0, and otherwise decrements the index by one and returns
			// null.
			switch (index) {
				case 0: return this.A;
				default:
					index -= 1;
					break;
			}
			return null as global::FrooxEngine.ISyncRef;
		}

		/// <summary>
		/// Forced to true, matching the double2 and double3 nodes.
		/// </summary>
		public override bool? OverrideOverviewMode { get { return true; } }
		public override string NodeName { get { return "|V|<sup>2</sup>"; } }

		public SqrMagnitude_Double4() { }

		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();

			this.A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>>();
		}
		/// <summary>
		/// A at index 3, after persistent, updateOrder and EnabledField.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
			switch (index) {
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.A;
				default: throw new ArgumentOutOfRangeException();
			}
		}
		/// <summary>
		/// Factory for the double4 variant.
		/// </summary>
		public static SqrMagnitude_Double4 __New() {
			return new SqrMagnitude_Double4();
		}
	}
}
