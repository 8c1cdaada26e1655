/*
 * Wraps the runtime ProtoFlux node SyncValueFunctionProxy_008C in a synced data-model component
 * built on DataModelMethodProxy over an eight-argument Func returning TResult. Eight SyncRef
 * fields link the argument inputs to other nodes' outputs, and one NodeValueOutput carries the
 * result. Instantiate creates the runtime node or AssociateInstanceInternal attaches an existing
 * one, and ClearInstance detaches it; until one of the first two runs, NodeInstance is null. Input
 * and output lookups ask the base class first with a shared ref index and only then check this
 * class's own slots.
 */
using ProtoFlux.Core;
using System;
#pragma warning disable CS0108 // This will create some warnings because of the __New method (hiding can't be explicit) 
#pragma warning disable CS0109 // This will create some warnings because of the __New method (hiding can't be explicit) 
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Arg3)]
public class SyncValueFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
where T0 : unmanaged
where T1 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
where TResult : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Calling again before ClearInstance throws. The node is stored before the cast with as,
		// so an N it cannot convert to returns null while the node stays held.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// No check for an existing node is made here, so a matching node replaces the current one;
		// a node of any other type throws and leaves the current one as it was.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
			TypedNodeInstance = typedNode;
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class consumes the index first; when it returns null, a remaining value of 0 to
		// 7 picks Arg0 to Arg7.
		if (base.GetInputInternal(ref index) is { } baseRef)
			return baseRef;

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
		}

		// Beyond this class's eight slots the index is lowered by 8 and null is returned, so a
		// caller can go on to further members at the right offset; a remaining 10 becomes 2.
		index -= 8;
		return null;
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } baseOutput)
			return baseOutput;

		if (index == 0)
			return Result;

		// Same scheme with a single slot: a remaining 0 gives Result, and anything else is lowered
		// by 1 and yields null.
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_008C()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are created first; the eight SyncRef fields and Result are null until this
		// runs, and GetSyncMember hands them out as they are.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}
	// Indices 0 to 4 are the base members, 5 to 12 are Arg0 to Arg7 in order, and 13 is Result; a
	// negative index or one of 14 or more throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Next,
		4 => Method,
		5 => Arg0,
		6 => Arg1,
		7 => Arg2,
		8 => Arg3,
		9 => Arg4,
		10 => Arg5,
		11 => Arg6,
		12 => Arg7,
		13 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};

	// Builds a wrapper through the empty constructor, with no runtime node attached yet.
	public static SyncValueFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_008C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
