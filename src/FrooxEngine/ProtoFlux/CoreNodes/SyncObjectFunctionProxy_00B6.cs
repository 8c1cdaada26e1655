/*
 * Exposes a synchronized data-model wrapper around the same-named node type in the
 * FrooxEngine.ProtoFlux.CoreNodes namespace, for eight-argument functions that return a TResult.
 * Arguments 0, 3 and 6 link to value outputs and must be unmanaged. Arguments 1, 2, 4, 5 and 7, as
 * well as the result, use object outputs. Instantiate creates the runtime node,
 * AssociateInstanceInternal binds an existing one, and ClearInstance releases it. Input and output
 * lookups consult the base class first and then resolve the remaining index against this class's
 * slots.
 */
using FrooxEngine;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T3 : unmanaged where T6 : unmanaged
{
	// Uses a value output, which matches the unmanaged constraint on T0.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	// Null until Instantiate or AssociateInstanceInternal sets it, and at most one node is held.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Refuses to run while a node is held, so ClearInstance is required between creations; the as
	// cast gives null for an incompatible N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_00B = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = syncObjectFunctionProxy_00B;
		return syncObjectFunctionProxy_00B as N;
	}

	// Only the exact generic node type is stored; any other node causes an ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base count plus the eight argument inputs, which must agree with the cases in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// When the base finds nothing, the leftover index is taken from Arg0. For example, 7 returns
	// Arg7, and 12 is reduced to 4 with a null result so lookup can go on.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Arg0;
		case 1:
			return Arg1;
		case 2:
			return Arg2;
		case 3:
			return Arg3;
		case 4:
			return Arg4;
		case 5:
			return Arg5;
		case 6:
			return Arg6;
		case 7:
			return Arg7;
		default:
			index -= 8;
			return null;
		}
	}

	// Index 0 after the base lookup returns Result, and any other value is decremented by the one
	// output this class owns.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	// Calls the base first, then builds each argument and the result with the same value or object
	// wrapper that the field declares.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Indices 0 to 4 map to inherited members, 5 to 12 to Arg0 to Arg7, and 13 to Result; any
	// other index throws. Reordering these cases would change which member each index refers to.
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
		_ => throw new ArgumentOutOfRangeException(), 
	};

	// Parameterless factory creating a fresh wrapper.
	public static SyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
