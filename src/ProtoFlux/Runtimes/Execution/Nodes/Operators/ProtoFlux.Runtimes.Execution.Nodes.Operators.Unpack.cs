/*
 * Defines seven synchronized node components. Each stands for one runtime node type and has one
 * input reference to a vector-valued output, plus one scalar output of the element type for each
 * of the vector's two, three or four components. A component either creates its runtime node
 * through Instantiate or binds an existing one through AssociateInstanceInternal. It holds that
 * node in TypedNodeInstance until ClearInstance and reports it through NodeInstance. Inputs and
 * outputs are looked up by index: the base class is asked first, then the local members match
 * against the index it leaves. Sync members follow one index order in every class: three inherited
 * members, the input reference, then the outputs.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	/// <summary>
	/// The category path files this node under Packing. Unpack_Uint2 carries the same grouping key,
	/// so the two-component variants are grouped together.
	/// </summary>
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
	[GroupingAttribute("Core.Operators.Unpack2")]
	public class Unpack_Short2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
	{
		/// <summary>
		/// Reference to another node's output that yields a short2. It is the only input this class
		/// adds, at local input index 0 and sync member index 3.
		/// </summary>
		public SyncRef<INodeValueOutput<short2>> V;

		/// <summary>
		/// First component output, at local output index 0 and sync member index 4.
		/// </summary>
		public NodeValueOutput<short> X;

		/// <summary>
		/// Second component output, at local output index 1 and sync member index 5.
		/// </summary>
		public NodeValueOutput<short> Y;

		public override Type NodeType
		{
			get
			{
				// Returns the runtime node type, not this component's own type. The fully
				// qualified global name tells it apart from this class, which has the same simple
				// name.
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short2);
			}
		}

		/// <summary>
		/// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance. Null
		/// means no runtime node is attached.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short2 TypedNodeInstance { get; private set; }

		public override INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}

		public override N Instantiate<N>()
		{
			// A second call without ClearInstance in between throws, so one component never
			// creates two runtime nodes.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short2 unpack_Short = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short2();
			TypedNodeInstance = unpack_Short;
			// TypedNodeInstance is already set at this point. If N is not a type the new node
			// converts to, the as cast returns null instead of throwing, and the instance stays
			// attached.
			return unpack_Short as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Binds a runtime node made elsewhere. Unlike Instantiate, this method does not check
			// for an attached instance and simply replaces it.
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short2 unpack_Short = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short2;
			if (unpack_Short != null)
			{
				TypedNodeInstance = unpack_Short;
				return;
			}
			// A null node or any other node type reaches this exception and leaves
			// TypedNodeInstance unchanged.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short2));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount
		{
			get
			{
				// Adds one input, V, on top of the count the base class reports.
				return base.NodeInputCount + 1;
			}
		}

		public override int NodeOutputCount
		{
			get
			{
				// Adds two outputs, X and Y, on top of the base count.
				return base.NodeOutputCount + 2;
			}
		}

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base call takes index by reference, so the local match below uses the index as
			// the base call leaves it.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return this.V;
			}
			// Subtracting the local input count lets an outer caller that chains through this
			// method keep counting past V. For example, a local index of 1 becomes 0 and null is
			// returned.
			index -= 1;
			return null;
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			// Example: a local index of 1 returns Y. A local index of 2 falls to the default
			// branch, becomes 0 and yields null.
			switch (index)
			{
			case 0:
				return this.X;
			case 1:
				return this.Y;
			default:
				index -= 2;
				return null;
			}
		}

		public override string NodeName
		{
			get
			{
				// Unpack_Uint2 uses the same display name, so the element type does not appear in
				// it.
				return "Unpack xy";
			}
		}

		protected override void InitializeSyncMembers()
		{
			// Base members are created first, then V, X and Y. Until this runs, all three fields
			// are null.
			base.InitializeSyncMembers();
			this.V = new SyncRef<INodeValueOutput<short2>>();
			this.X = new NodeValueOutput<short>();
			this.Y = new NodeValueOutput<short>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// The cases here fix which index reaches each member. Inserting a member shifts every
			// index after it. Negative indexes and indexes above 5 throw.
			switch (index)
			{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
			case 3:
				return this.V;
			case 4:
				return this.X;
			case 5:
				return this.Y;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Static factory that returns a fresh component with no runtime node attached, because
		/// TypedNodeInstance starts as null.
		/// </summary>
		public static Unpack_Short2 __New()
		{
			return new Unpack_Short2();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	/// <summary>
	/// Same layout as Unpack_Short2 with uint elements: one uint2 input reference and two uint
	/// outputs, grouped under the same two-component key.
	/// </summary>
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
	[GroupingAttribute("Core.Operators.Unpack2")]
	public class Unpack_Uint2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
	{
		/// <summary>
		/// Input reference to a uint2-valued output, at local input index 0 and sync member index
		/// 3.
		/// </summary>
		public SyncRef<INodeValueOutput<uint2>> V;

		public NodeValueOutput<uint> X;

		public NodeValueOutput<uint> Y;

		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Uint2);
			}
		}

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Uint2 TypedNodeInstance { get; private set; }

		public override INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			// Reached only when no runtime node is attached yet, because the check above throws
			// otherwise.
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Uint2 unpack_Uint = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Uint2();
			TypedNodeInstance = unpack_Uint;
			return unpack_Uint as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Uint2 unpack_Uint = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Uint2;
			if (unpack_Uint != null)
			{
				TypedNodeInstance = unpack_Uint;
				return;
			}
			// A null node or a mismatched node type throws here, and any earlier instance stays
			// attached.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Uint2));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 1;
			}
		}

		public override int NodeOutputCount
		{
			get
			{
				return base.NodeOutputCount + 2;
			}
		}

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return this.V;
			}
			// Removes this class's single input from the index so an outer caller can continue
			// past it.
			index -= 1;
			return null;
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			// Local indexes 0 and 1 map to X and Y. Anything else is reduced by 2 and returns
			// null.
			switch (index)
			{
			case 0:
				return this.X;
			case 1:
				return this.Y;
			default:
				index -= 2;
				return null;
			}
		}

		public override string NodeName
		{
			get
			{
				return "Unpack xy";
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Created in the order that GetSyncMember indexes them: V, then X, then Y.
			this.V = new SyncRef<INodeValueOutput<uint2>>();
			this.X = new NodeValueOutput<uint>();
			this.Y = new NodeValueOutput<uint>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Valid indexes run from 0 to 5 in the same order as Unpack_Short2. Any other index
			// throws.
			switch (index)
			{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
			case 3:
				return this.V;
			case 4:
				return this.X;
			case 5:
				return this.Y;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static Unpack_Uint2 __New()
		{
			return new Unpack_Uint2();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	/// <summary>
	/// Three-component variant with an sbyte3 input reference and X, Y and Z sbyte outputs.
	/// Unpack_Short3 and Unpack_Uint3 share its grouping key.
	/// </summary>
	[GroupingAttribute("Core.Operators.Unpack3")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
	public class Unpack_Sbyte3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
	{
		/// <summary>
		/// Input reference to an sbyte3-valued output, at local input index 0 and sync member index
		/// 3.
		/// </summary>
		public SyncRef<INodeValueOutput<sbyte3>> V;

		public NodeValueOutput<sbyte> X;

		public NodeValueOutput<sbyte> Y;

		public NodeValueOutput<sbyte> Z;

		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte3);
			}
		}

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				// Same single-instance rule as the other classes: ClearInstance must run before a
				// new runtime node can be created.
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte3 unpack_Sbyte = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte3();
			TypedNodeInstance = unpack_Sbyte;
			return unpack_Sbyte as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte3 unpack_Sbyte = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte3;
			if (unpack_Sbyte != null)
			{
				TypedNodeInstance = unpack_Sbyte;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte3));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 1;
			}
		}

		public override int NodeOutputCount
		{
			get
			{
				// Adds three outputs, so local output indexes run from 0 to 2.
				return base.NodeOutputCount + 3;
			}
		}

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return this.V;
			}
			index -= 1;
			return null;
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			switch (index)
			{
			case 0:
				return this.X;
			case 1:
				return this.Y;
			case 2:
				return this.Z;
			default:
				// Example: a local index of 5 becomes 2 and null is returned, leaving the
				// remainder for the next level of lookup.
				index -= 3;
				return null;
			}
		}

		public override string NodeName
		{
			get
			{
				// All three-component classes in this file use this display name.
				return "Unpack xyz";
			}
		}

		protected override void InitializeSyncMembers()
		{
			// The base members must exist before GetSyncMember can return indexes 0 to 2. The
			// lines below then fill indexes 3 to 6.
			base.InitializeSyncMembers();
			this.V = new SyncRef<INodeValueOutput<sbyte3>>();
			this.X = new NodeValueOutput<sbyte>();
			this.Y = new NodeValueOutput<sbyte>();
			this.Z = new NodeValueOutput<sbyte>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Z adds index 6, so valid indexes run from 0 to 6. Anything else throws.
			switch (index)
			{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
			case 3:
				return this.V;
			case 4:
				return this.X;
			case 5:
				return this.Y;
			case 6:
				return this.Z;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static Unpack_Sbyte3 __New()
		{
			return new Unpack_Sbyte3();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	/// <summary>
	/// Three-component variant with short elements, laid out exactly like Unpack_Sbyte3.
	/// </summary>
	[GroupingAttribute("Core.Operators.Unpack3")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
	public class Unpack_Short3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
	{
		/// <summary>
		/// Input reference to a short3-valued output, at local input index 0 and sync member index
		/// 3.
		/// </summary>
		public SyncRef<INodeValueOutput<short3>> V;

		public NodeValueOutput<short> X;

		public NodeValueOutput<short> Y;

		public NodeValueOutput<short> Z;

		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short3);
			}
		}

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short3 unpack_Short = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short3();
			TypedNodeInstance = unpack_Short;
			return unpack_Short as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Binds only a runtime Unpack_Short3. The as cast turns any other node into null,
			// which leads to the exception below.
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short3 unpack_Short = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short3;
			if (unpack_Short != null)
			{
				TypedNodeInstance = unpack_Short;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short3));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 1;
			}
		}

		public override int NodeOutputCount
		{
			get
			{
				return base.NodeOutputCount + 3;
			}
		}

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return this.V;
			}
			// Removes the single input V from the index before returning null.
			index -= 1;
			return null;
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			switch (index)
			{
			case 0:
				return this.X;
			case 1:
				return this.Y;
			case 2:
				return this.Z;
			default:
				// Local indexes past Z are reduced by three, which is the count of outputs this
				// class adds.
				index -= 3;
				return null;
			}
		}

		public override string NodeName
		{
			get
			{
				return "Unpack xyz";
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.V = new SyncRef<INodeValueOutput<short3>>();
			this.X = new NodeValueOutput<short>();
			this.Y = new NodeValueOutput<short>();
			this.Z = new NodeValueOutput<short>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// The index order matches Unpack_Sbyte3: inherited members, then V, X, Y and Z.
			switch (index)
			{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
			case 3:
				return this.V;
			case 4:
				return this.X;
			case 5:
				return this.Y;
			case 6:
				return this.Z;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static Unpack_Short3 __New()
		{
			return new Unpack_Short3();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	/// <summary>
	/// Three-component variant with uint elements, with the same layout and grouping as the other
	/// three-component classes.
	/// </summary>
	[GroupingAttribute("Core.Operators.Unpack3")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
	public class Unpack_Uint3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
	{
		/// <summary>
		/// Input reference to a uint3-valued output, at local input index 0 and sync member index
		/// 3.
		/// </summary>
		public SyncRef<INodeValueOutput<uint3>> V;

		public NodeValueOutput<uint> X;

		public NodeValueOutput<uint> Y;

		public NodeValueOutput<uint> Z;

		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Uint3);
			}
		}

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Uint3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				// Thrown when a runtime node is still attached from an earlier Instantiate or
				// AssociateInstanceInternal call.
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Uint3 unpack_Uint = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Uint3();
			TypedNodeInstance = unpack_Uint;
			return unpack_Uint as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Uint3 unpack_Uint = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Uint3;
			if (unpack_Uint != null)
			{
				TypedNodeInstance = unpack_Uint;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Uint3));
		}

		public override void ClearInstance()
		{
			// Detaches the runtime node so that Instantiate can run again. NodeInstance returns
			// null until then.
			TypedNodeInstance = null;
		}

		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 1;
			}
		}

		public override int NodeOutputCount
		{
			get
			{
				return base.NodeOutputCount + 3;
			}
		}

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return this.V;
			}
			index -= 1;
			return null;
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			switch (index)
			{
			case 0:
				return this.X;
			case 1:
				return this.Y;
			case 2:
				return this.Z;
			default:
				// Example: a local index of 3 becomes 0 and null is returned.
				index -= 3;
				return null;
			}
		}

		public override string NodeName
		{
			get
			{
				return "Unpack xyz";
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.V = new SyncRef<INodeValueOutput<uint3>>();
			this.X = new NodeValueOutput<uint>();
			this.Y = new NodeValueOutput<uint>();
			// Z is created last and matches sync member index 6.
			this.Z = new NodeValueOutput<uint>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
			case 3:
				return this.V;
			case 4:
				return this.X;
			case 5:
				return this.Y;
			case 6:
				return this.Z;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static Unpack_Uint3 __New()
		{
			return new Unpack_Uint3();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	/// <summary>
	/// Four-component variant with an sbyte4 input reference and X, Y, Z and W sbyte outputs.
	/// Unpack_Short4 shares its grouping key.
	/// </summary>
	[GroupingAttribute("Core.Operators.Unpack4")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
	public class Unpack_Sbyte4 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
	{
		/// <summary>
		/// Input reference to an sbyte4-valued output, at local input index 0 and sync member index
		/// 3.
		/// </summary>
		public SyncRef<INodeValueOutput<sbyte4>> V;

		public NodeValueOutput<sbyte> X;

		public NodeValueOutput<sbyte> Y;

		public NodeValueOutput<sbyte> Z;

		/// <summary>
		/// Fourth component output, at local output index 3 and sync member index 7.
		/// </summary>
		public NodeValueOutput<sbyte> W;

		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte4);
			}
		}

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte4 TypedNodeInstance { get; private set; }

		public override INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte4 unpack_Sbyte = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte4();
			TypedNodeInstance = unpack_Sbyte;
			return unpack_Sbyte as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte4 unpack_Sbyte = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte4;
			if (unpack_Sbyte != null)
			{
				TypedNodeInstance = unpack_Sbyte;
				return;
			}
			// A null node or any node type other than the runtime Unpack_Sbyte4 throws here.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Sbyte4));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 1;
			}
		}

		public override int NodeOutputCount
		{
			get
			{
				// Adds four outputs, so local output indexes run from 0 to 3.
				return base.NodeOutputCount + 4;
			}
		}

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return this.V;
			}
			index -= 1;
			return null;
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			switch (index)
			{
			case 0:
				return this.X;
			case 1:
				return this.Y;
			case 2:
				return this.Z;
			case 3:
				return this.W;
			default:
				// Reduces the index by four so an outer lookup can continue past W.
				index -= 4;
				return null;
			}
		}

		public override string NodeName
		{
			get
			{
				// Unpack_Short4 uses the same display name.
				return "Unpack xyzw";
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.V = new SyncRef<INodeValueOutput<sbyte4>>();
			this.X = new NodeValueOutput<sbyte>();
			this.Y = new NodeValueOutput<sbyte>();
			this.Z = new NodeValueOutput<sbyte>();
			this.W = new NodeValueOutput<sbyte>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Valid indexes run from 0 to 7. W at index 7 comes after the inherited three members,
			// V and the other three outputs.
			switch (index)
			{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
			case 3:
				return this.V;
			case 4:
				return this.X;
			case 5:
				return this.Y;
			case 6:
				return this.Z;
			case 7:
				return this.W;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static Unpack_Sbyte4 __New()
		{
			return new Unpack_Sbyte4();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	/// <summary>
	/// Four-component variant with short elements, laid out exactly like Unpack_Sbyte4.
	/// </summary>
	[GroupingAttribute("Core.Operators.Unpack4")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
	public class Unpack_Short4 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
	{
		/// <summary>
		/// Input reference to a short4-valued output, at local input index 0 and sync member index
		/// 3.
		/// </summary>
		public SyncRef<INodeValueOutput<short4>> V;

		public NodeValueOutput<short> X;

		public NodeValueOutput<short> Y;

		public NodeValueOutput<short> Z;

		/// <summary>
		/// Fourth component output, at local output index 3 and sync member index 7.
		/// </summary>
		public NodeValueOutput<short> W;

		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short4);
			}
		}

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short4 TypedNodeInstance { get; private set; }

		public override INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short4 unpack_Short = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short4();
			TypedNodeInstance = unpack_Short;
			return unpack_Short as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short4 unpack_Short = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short4;
			if (unpack_Short != null)
			{
				TypedNodeInstance = unpack_Short;
				return;
			}
			// A mismatched node type throws and leaves any previously attached instance in place.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Short4));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 1;
			}
		}

		public override int NodeOutputCount
		{
			get
			{
				// Adds X, Y, Z and W on top of the base output count.
				return base.NodeOutputCount + 4;
			}
		}

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return this.V;
			}
			index -= 1;
			return null;
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			switch (index)
			{
			case 0:
				return this.X;
			case 1:
				return this.Y;
			case 2:
				return this.Z;
			case 3:
				return this.W;
			default:
				// Example: a local index of 4 becomes 0 and null is returned.
				index -= 4;
				return null;
			}
		}

		public override string NodeName
		{
			get
			{
				return "Unpack xyzw";
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.V = new SyncRef<INodeValueOutput<short4>>();
			this.X = new NodeValueOutput<short>();
			this.Y = new NodeValueOutput<short>();
			this.Z = new NodeValueOutput<short>();
			this.W = new NodeValueOutput<short>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// This order must stay in step with the fields created in InitializeSyncMembers. Index
			// 8 or higher, or any negative index, throws.
			switch (index)
			{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
			case 3:
				return this.V;
			case 4:
				return this.X;
			case 5:
				return this.Y;
			case 6:
				return this.Z;
			case 7:
				return this.W;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Returns a new component with no runtime node attached. Instantiate or
		/// AssociateInstanceInternal must be called before NodeInstance returns a node.
		/// </summary>
		public static Unpack_Short4 __New()
		{
			return new Unpack_Short4();
		}
	}
}
