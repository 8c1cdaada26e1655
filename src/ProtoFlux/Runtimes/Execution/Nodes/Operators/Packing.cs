/*
 * Wraps seven ProtoFlux runtime operator node types as synchronized FrooxEngine components. Each
 * wrapper pairs one input reference, typed as a vector output, with one scalar output per vector
 * component of the matching element type. A wrapper either creates its single runtime node through
 * Instantiate or adopts one through AssociateInstanceInternal, and drops it through ClearInstance.
 * Instantiate refuses a second call until the instance has been cleared. Input and output lookups
 * let the base class resolve its slots first and then answer for their own from a running index,
 * so the counts each class adds must match the slots it serves.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFluxOperators = ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Two-component ushort wrapper. V links to an upstream output producing ushort2, and X and Y are
/// this node's ushort outputs, in that order.
/// </summary>
[Grouping("Core.Operators.Unpack2")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
public class Unpack_Ushort2 : VoidNode<ExecutionContext>
{
	/// <summary>
	/// Holds a link to another node's output rather than a value, so it stays unset until something
	/// is connected.
	/// </summary>
	public SyncRef<INodeValueOutput<ushort2>> V;

	public override Type NodeType => typeof(ProtoFluxOperators.Unpack_Ushort2);

	/// <summary>
	/// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance.
	/// NodeInstance exposes the same object as an untyped INode.
	/// </summary>
	public ProtoFluxOperators.Unpack_Ushort2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public NodeValueOutput<ushort> X;

	public NodeValueOutput<ushort> Y;

	/// <summary>
	/// Creates the runtime node only once, and a second call without ClearInstance in between
	/// throws. The new object is stored before the cast. The as cast yields null instead of
	/// throwing when N does not fit the created type, yet the stored instance is kept.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		ProtoFluxOperators.Unpack_Ushort2 obj = new ProtoFluxOperators.Unpack_Ushort2();
		TypedNodeInstance = obj;
		return obj as N;
	}

	/// <summary>
	/// Adopts an existing runtime node instead of creating one. Any other node type is rejected
	/// with an ArgumentException, and the current instance is left as it was.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is ProtoFluxOperators.Unpack_Ushort2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(ProtoFluxOperators.Unpack_Ushort2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds one input slot, V. This must agree with GetInputInternal, which answers for exactly one
	/// local index.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// Adds two output slots. This must stay equal to the number of local cases served by
	/// GetOutputInternal.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 2;

	/// <summary>
	/// The index is shared with the base class. The base call resolves or consumes its own slots
	/// first, so when index is checked here, zero means this class's first input. For example, a
	/// local index of 0 returns V, while a local index of 2 is reduced to 1 and null is returned so
	/// the remainder can be resolved further on.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return V;
		}
		index--;
		return null;
	}

	/// <summary>
	/// Uses the same running-index scheme as inputs. After the base pass, 0 yields X and 1 yields
	/// Y. A local index such as 5 is reduced by 2 to 3, and null is returned.
	/// </summary>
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
			return X;
		case 1:
			return Y;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Unpack xy";

	/// <summary>
	/// Allocates this class's sync members after the base ones. Until this runs, V, X and Y are
	/// null, and the lookups below would hand back null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<ushort2>>();
		X = new NodeValueOutput<ushort>();
		Y = new NodeValueOutput<ushort>();
	}

	/// <summary>
	/// Maps a flat member index to a member. Indices 0 to 2 are the base members persistent,
	/// updateOrder and EnabledField, 3 is V, and then come the outputs in X, Y order. Any other
	/// index, including a negative one, throws ArgumentOutOfRangeException. Reordering these cases
	/// changes which member every index refers to.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return V;
		case 4:
			return X;
		case 5:
			return Y;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Static factory that returns a fresh wrapper. No runtime node exists until Instantiate or
	/// AssociateInstanceInternal is called on it.
	/// </summary>
	public static Unpack_Ushort2 __New()
	{
		return new Unpack_Ushort2();
	}
}
/// <summary>
/// Three-component ushort wrapper. It has the same structure as the two-component one, with a Z
/// output added after Y.
/// </summary>
[Grouping("Core.Operators.Unpack3")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
public class Unpack_Ushort3 : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<ushort3>> V;

	public override Type NodeType => typeof(ProtoFluxOperators.Unpack_Ushort3);

	public ProtoFluxOperators.Unpack_Ushort3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public NodeValueOutput<ushort> X;

	public NodeValueOutput<ushort> Y;

	public NodeValueOutput<ushort> Z;

	/// <summary>
	/// Uses the same once-only guard as the other wrappers, and ClearInstance must run before
	/// another instance can be created.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		ProtoFluxOperators.Unpack_Ushort3 obj = new ProtoFluxOperators.Unpack_Ushort3();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is ProtoFluxOperators.Unpack_Ushort3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(ProtoFluxOperators.Unpack_Ushort3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// Adds three output slots, matching the three local cases in GetOutputInternal.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return V;
		}
		index--;
		return null;
	}

	/// <summary>
	/// After the base pass, 0, 1 and 2 map to X, Y and Z. A local index of 4 becomes 1 after
	/// subtracting 3, and null is returned.
	/// </summary>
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
			return X;
		case 1:
			return Y;
		case 2:
			return Z;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Unpack xyz";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<ushort3>>();
		X = new NodeValueOutput<ushort>();
		Y = new NodeValueOutput<ushort>();
		Z = new NodeValueOutput<ushort>();
	}

	/// <summary>
	/// Indices 3 to 6 are V, X, Y and Z, so this wrapper has seven addressable members. Index 7 or
	/// above throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return V;
		case 4:
			return X;
		case 5:
			return Y;
		case 6:
			return Z;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Returns an uninstantiated wrapper, with TypedNodeInstance still null.
	/// </summary>
	public static Unpack_Ushort3 __New()
	{
		return new Unpack_Ushort3();
	}
}
/// <summary>
/// Four-component ushort wrapper, whose W output follows X, Y and Z. Its Grouping value is shared
/// with the uint4 and ulong4 wrappers below.
/// </summary>
[Grouping("Core.Operators.Unpack4")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
public class Unpack_Ushort4 : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<ushort4>> V;

	public override Type NodeType => typeof(ProtoFluxOperators.Unpack_Ushort4);

	public ProtoFluxOperators.Unpack_Ushort4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public NodeValueOutput<ushort> X;

	public NodeValueOutput<ushort> Y;

	public NodeValueOutput<ushort> Z;

	public NodeValueOutput<ushort> W;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		ProtoFluxOperators.Unpack_Ushort4 obj = new ProtoFluxOperators.Unpack_Ushort4();
		TypedNodeInstance = obj;
		return obj as N;
	}

	/// <summary>
	/// Replaces any previously held instance without checking it, unlike Instantiate, which throws
	/// when one is already set.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is ProtoFluxOperators.Unpack_Ushort4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(ProtoFluxOperators.Unpack_Ushort4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// Adds four output slots, corresponding to the cases 0 to 3 in GetOutputInternal.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 4;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return V;
		}
		index--;
		return null;
	}

	/// <summary>
	/// After the base pass, the order is X, Y, Z, W. An out-of-range local index such as 6 is
	/// reduced by 4 to 2, and null is returned.
	/// </summary>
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
			return X;
		case 1:
			return Y;
		case 2:
			return Z;
		case 3:
			return W;
		default:
			index -= 4;
			return null;
		}
	}

	public override string NodeName => "Unpack xyzw";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<ushort4>>();
		X = new NodeValueOutput<ushort>();
		Y = new NodeValueOutput<ushort>();
		Z = new NodeValueOutput<ushort>();
		W = new NodeValueOutput<ushort>();
	}

	/// <summary>
	/// Eight members in all: the three base members, then V at 3, then X, Y, Z and W at 4 to 7.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return V;
		case 4:
			return X;
		case 5:
			return Y;
		case 6:
			return Z;
		case 7:
			return W;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static Unpack_Ushort4 __New()
	{
		return new Unpack_Ushort4();
	}
}
/// <summary>
/// Same layout as the four-component ushort wrapper, but with uint elements. V expects a uint4
/// source, and the four outputs are uint. NodeName is also "Unpack xyzw".
/// </summary>
[Grouping("Core.Operators.Unpack4")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
public class Unpack_Uint4 : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<uint4>> V;

	public override Type NodeType => typeof(ProtoFluxOperators.Unpack_Uint4);

	public ProtoFluxOperators.Unpack_Uint4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public NodeValueOutput<uint> X;

	public NodeValueOutput<uint> Y;

	public NodeValueOutput<uint> Z;

	public NodeValueOutput<uint> W;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		ProtoFluxOperators.Unpack_Uint4 obj = new ProtoFluxOperators.Unpack_Uint4();
		TypedNodeInstance = obj;
		return obj as N;
	}

	/// <summary>
	/// Accepts only the uint4 runtime node type. Passing, for instance, the ushort4 runtime node
	/// throws, even though its slot layout is the same.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is ProtoFluxOperators.Unpack_Uint4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(ProtoFluxOperators.Unpack_Uint4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 4;

	/// <summary>
	/// Local index 0 is V. Any other local index is reduced by the single input this class owns
	/// before null is returned.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return V;
		}
		index--;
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
			return X;
		case 1:
			return Y;
		case 2:
			return Z;
		case 3:
			return W;
		default:
			index -= 4;
			return null;
		}
	}

	public override string NodeName => "Unpack xyzw";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<uint4>>();
		X = new NodeValueOutput<uint>();
		Y = new NodeValueOutput<uint>();
		Z = new NodeValueOutput<uint>();
		W = new NodeValueOutput<uint>();
	}

	/// <summary>
	/// The index layout matches the ushort4 wrapper, with V at 3 and X to W at 4 to 7.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return V;
		case 4:
			return X;
		case 5:
			return Y;
		case 6:
			return Z;
		case 7:
			return W;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static Unpack_Uint4 __New()
	{
		return new Unpack_Uint4();
	}
}
/// <summary>
/// Two-component ulong wrapper. It has the same shape and Grouping value as the two-component
/// ushort wrapper, with ulong2 as input and ulong outputs.
/// </summary>
[Grouping("Core.Operators.Unpack2")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
public class Unpack_Ulong2 : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<ulong2>> V;

	public override Type NodeType => typeof(ProtoFluxOperators.Unpack_Ulong2);

	public ProtoFluxOperators.Unpack_Ulong2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public NodeValueOutput<ulong> X;

	public NodeValueOutput<ulong> Y;

	/// <summary>
	/// The instance is assigned before the cast. After a call, TypedNodeInstance is therefore
	/// non-null, and a repeated call throws until ClearInstance runs.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		ProtoFluxOperators.Unpack_Ulong2 obj = new ProtoFluxOperators.Unpack_Ulong2();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is ProtoFluxOperators.Unpack_Ulong2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(ProtoFluxOperators.Unpack_Ulong2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return V;
		}
		index--;
		return null;
	}

	/// <summary>
	/// The local cases are 0 for X and 1 for Y. Any higher local index loses 2 and yields null.
	/// </summary>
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
			return X;
		case 1:
			return Y;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Unpack xy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<ulong2>>();
		X = new NodeValueOutput<ulong>();
		Y = new NodeValueOutput<ulong>();
	}

	/// <summary>
	/// Indices 3, 4 and 5 map to V, X and Y. Anything else throws ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return V;
		case 4:
			return X;
		case 5:
			return Y;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static Unpack_Ulong2 __New()
	{
		return new Unpack_Ulong2();
	}
}
/// <summary>
/// Three-component ulong wrapper, with a ulong3 input and X, Y and Z ulong outputs.
/// </summary>
[Grouping("Core.Operators.Unpack3")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
public class Unpack_Ulong3 : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<ulong3>> V;

	public override Type NodeType => typeof(ProtoFluxOperators.Unpack_Ulong3);

	public ProtoFluxOperators.Unpack_Ulong3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public NodeValueOutput<ulong> X;

	public NodeValueOutput<ulong> Y;

	public NodeValueOutput<ulong> Z;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		ProtoFluxOperators.Unpack_Ulong3 obj = new ProtoFluxOperators.Unpack_Ulong3();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is ProtoFluxOperators.Unpack_Ulong3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(ProtoFluxOperators.Unpack_Ulong3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// Adds three outputs. This count and the cases in GetOutputInternal have to change together.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return V;
		}
		index--;
		return null;
	}

	/// <summary>
	/// After the base slots, 0 to 2 are X, Y and Z. For example, local index 3 becomes 0 after
	/// subtracting 3, and null is returned.
	/// </summary>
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
			return X;
		case 1:
			return Y;
		case 2:
			return Z;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Unpack xyz";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<ulong3>>();
		X = new NodeValueOutput<ulong>();
		Y = new NodeValueOutput<ulong>();
		Z = new NodeValueOutput<ulong>();
	}

	/// <summary>
	/// The member index order is the three base members, then V, X, Y and Z at 3 to 6.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return V;
		case 4:
			return X;
		case 5:
			return Y;
		case 6:
			return Z;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static Unpack_Ulong3 __New()
	{
		return new Unpack_Ulong3();
	}
}
/// <summary>
/// Four-component ulong wrapper, with a ulong4 input and X, Y, Z and W ulong outputs. It shares its
/// Grouping value with the other four-component wrappers.
/// </summary>
[Grouping("Core.Operators.Unpack4")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
public class Unpack_Ulong4 : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<ulong4>> V;

	public override Type NodeType => typeof(ProtoFluxOperators.Unpack_Ulong4);

	public ProtoFluxOperators.Unpack_Ulong4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public NodeValueOutput<ulong> X;

	public NodeValueOutput<ulong> Y;

	public NodeValueOutput<ulong> Z;

	public NodeValueOutput<ulong> W;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		ProtoFluxOperators.Unpack_Ulong4 obj = new ProtoFluxOperators.Unpack_Ulong4();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is ProtoFluxOperators.Unpack_Ulong4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(ProtoFluxOperators.Unpack_Ulong4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// Adds four output slots, one for each component case handled in GetOutputInternal.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 4;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return V;
		}
		index--;
		return null;
	}

	/// <summary>
	/// After the base pass, 0 to 3 map to X, Y, Z and W. Local index 4 becomes 0 after subtracting
	/// 4, and null is returned.
	/// </summary>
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
			return X;
		case 1:
			return Y;
		case 2:
			return Z;
		case 3:
			return W;
		default:
			index -= 4;
			return null;
		}
	}

	public override string NodeName => "Unpack xyzw";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<ulong4>>();
		X = new NodeValueOutput<ulong>();
		Y = new NodeValueOutput<ulong>();
		Z = new NodeValueOutput<ulong>();
		W = new NodeValueOutput<ulong>();
	}

	/// <summary>
	/// The last valid index is 7, for W. Any index beyond the eight members throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return V;
		case 4:
			return X;
		case 5:
			return Y;
		case 6:
			return Z;
		case 7:
			return W;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Creates a bare wrapper. Its sync fields are assigned only when InitializeSyncMembers runs.
	/// </summary>
	public static Unpack_Ulong4 __New()
	{
		return new Unpack_Ulong4();
	}
}
