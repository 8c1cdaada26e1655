/*
 * Declares four generic data-model wrappers that each expose a runtime ProtoFlux function proxy
 * node of seven or eight arguments as synced members. Each argument is a SyncRef to another node's
 * output, and Result is this node's own output. The two families differ only in the kind of output
 * Arg0 is wired from: a value output for an unmanaged T0, or an object output. The eight-argument
 * forms add a value-typed Arg7. Each wrapper holds at most one runtime node in TypedNodeInstance,
 * which Instantiate creates, AssociateInstanceInternal attaches and ClearInstance drops. Input and
 * output lookups first let the base class resolve its own slots through a shared ref index, then
 * map the remainder onto this class's arguments and result.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// This class has the same simple name as the runtime node type it wraps, which lives in
/// global::FrooxEngine.ProtoFlux.CoreNodes. Inside this namespace the bare name would resolve to
/// this wrapper, so every reference to the runtime type carries the global:: prefix.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.VectorsOnly)]
public class SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
	where T0 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
{
	// Each Arg field refers to some other node's output rather than holding a value, and which
	// interface it targets follows the constraint on its type parameter.
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	// Result is an output owned by this node, not a reference, so it counts toward NodeOutputCount
	// rather than NodeInputCount.
	public NodeObjectOutput<TResult> Result;

	// Reports the runtime node type this wrapper builds, not the wrapper's own type.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// Creates and remembers the runtime node, and a second call without ClearInstance throws. The
	// node is stored before the cast, so if it cannot be converted to N the caller gets null while
	// TypedNodeInstance still holds the node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Attaches a node built elsewhere instead of creating one. Unlike Instantiate, it replaces any
	// node already held, and it throws ArgumentException for any other node type, including other
	// arities or the other variant.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	// Drops the held node so that Instantiate can run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven inputs are added on top of the base count, matching Arg0 to Arg6 and the seven cases
	// in GetInputInternal; these must change together.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The index is shared along the inheritance chain by reference: the base sees it first, and
	// when it returns null the remaining index is matched against this class's seven slots. For
	// example, index 2 after the base call yields Arg2, while index 9 falls through, leaves 2 in
	// index and returns null so a further lookup can continue from there.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			default: index -= 7; return null;
		}
	}

	// Uses the same pattern with a single slot: index 0 after the base call is Result, otherwise
	// one is subtracted and null returned, so index 3 becomes 2.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	// The base members are created first. The reference kind given to each field here must match
	// its declaration and the order used by GetInputInternal.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// The numbering is fixed: 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next
	// and Method, 5 to 11 are Arg0 to Arg6, and 12 is Result, so GetSyncMember(8) returns Arg3.
	// Any other index throws ArgumentOutOfRangeException, and adding or moving a field means
	// renumbering every later case.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			case 12: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	// Static parameterless factory that returns a fresh wrapper with no runtime node attached.
	public static SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult>();
}




/// <summary>
/// Eight-argument form of the class above, identical apart from Arg7, an extra value-output input
/// for the unmanaged T7. Arg7 raises the input count to eight and shifts Result to sync member 13.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.VectorsOnly)]
public class SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	where T0 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	// The added argument sits after Arg6 in input order, sync-member order and initialization.
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// Follows the same single-use rule as the seven-argument form: a second call throws until
	// ClearInstance resets the slot.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Only the eight-argument runtime node is accepted; a seven-argument node of the same simple
	// name is a different generic type and raises ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Input index 7 now maps to Arg7 and the fall-through subtracts eight, so an index of 10
	// leaves 2 for the next lookup.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			default: index -= 8; return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Numbering matches the seven-argument form through 11, with Arg7 at 12 and Result at 13;
	// index 14 or above throws.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			case 12: return Arg7;
			case 13: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	public static SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}



/// <summary>
/// In this variant Arg0 is wired from an object output, so T0 carries no unmanaged constraint.
/// Otherwise it matches the first class member for member, including the sync-member numbering.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.VectorsOnly)]
public class SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
{
	// This is the only field that differs from the first class: it targets INodeObjectOutput
	// instead of INodeValueOutput.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// Same instantiate-once rule, but the created node is this variant's runtime type, which
	// shares this class's simple name.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The count stays at seven, as in the first class, since only the kind of Arg0 changed.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The mapping is identical to the first class: index 0 is still Arg0, and only its output
	// interface differs.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			default: index -= 7; return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Arg0 is created as an object-output reference to match its field type.
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Numbering matches the first class, so code that addresses sync members by index works across
	// both variants of the same arity.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			case 12: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	public static SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, TResult>();
}




/// <summary>
/// Eight-argument form of the object-first variant, in which Arg0 is an object-output input and
/// Arg7 a value-output input for the unmanaged T7.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.VectorsOnly)]
public class SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	// This is the last input; any index past it falls through with eight subtracted.
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Rejects any node other than this exact runtime type, including the value-first variant of
	// the same arity.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds eight inputs and one output on top of the base counts, the same as the value-first
	// eight-argument form.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			default: index -= 8; return null;
		}
	}

	// Output lookup is unchanged by the extra argument, since there is still one Result slot.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Sync members 5 to 12 are Arg0 to Arg7 and 13 is Result, the same layout as the value-first
	// eight-argument form.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			case 12: return Arg7;
			case 13: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory like the other forms, and it attaches no runtime node.
	public static SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
