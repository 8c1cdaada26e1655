/*
 * Wraps a ProtoFlux runtime node of the same name in FrooxEngine.ProtoFlux.CoreNodes as a synced
 * data-model node for an eight-argument function with a TResult result. At most one runtime
 * instance is held. Instantiate creates it, AssociateInstanceInternal attaches an existing one,
 * and ClearInstance drops it. The argument references and the result output are numbered after the
 * base class's inputs and outputs, and GetSyncMember gives every synced member a fixed index.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T5 and T6 carry the unmanaged constraint and use INodeValueOutput references, while T1
/// through T4 and T7 use INodeObjectOutput.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndObjects)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	// This gives the runtime node class, whose namespace does not repeat FrooxEngine, rather than
	// this wrapper class.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Gets the typed instance of this node. This can be used to access event outputs.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// One instance at a time is allowed, so calling again before ClearInstance throws and
		// keeps the existing instance.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		// The as cast returns null for an N the node cannot be converted to, even though
		// TypedNodeInstance is already set.
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// This replaces any held instance without the already-instantiated check, and a mismatched
		// node type throws and keeps the old instance.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
		{
			TypedNodeInstance = typed;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base input count grows by eight, so a base count of 1 gives 9.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
	protected override global::FrooxEngine.ISyncRef? GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef? v = base.GetInputInternal(ref index);
		if (v != null)
		{
			return v;
		}
		// This applies only after the base lookup returned null, and the leftover index maps to
		// Arg0 through Arg7 in order.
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
		default:
			// Beyond the arguments, the index drops by 8 and null is returned, so the caller can
			// go on to later ranges; for example, 12 leaves 4.
			index -= 8;
			return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput? v = base.GetOutputInternal(ref index);
		if (v != null)
		{
			return v;
		}
		// Index 0 is Result, and any other index is reduced by 1 before null, so 5 leaves 4.
		switch (index)
		{
		case 0: return Result;
		default:
			index -= 1;
			return null;
		}
	}
	
	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_009E() : base() { }

	protected override void InitializeSyncMembers()
	{
		// The inherited members are initialized before this class assigns new objects to all nine
		// of its fields.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// The inherited members fill 0 to 4, Arg n is at n + 5 (Arg0 at 5), Result is at 13, and every
	// other index throws ArgumentOutOfRangeException.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
	
	// This returns a new wrapper of this class, not the runtime node that Instantiate builds.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
