/*
 * Describes, as a synced component, a ProtoFlux node that calls an async function of eight
 * arguments returning a task of TResult. It links that component to the runtime node class of the
 * same name in FrooxEngine.ProtoFlux.CoreNodes. Instantiate or AssociateInstanceInternal binds one
 * runtime node, and ClearInstance releases it. Input and output lookups defer to the base class
 * first, then map onto Arg0 to Arg7 and Result.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using Elements.Core;
using Renderite.Shared;
using System.Runtime.InteropServices;
using Elements.Data;
using Elements.Assets;
using FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T5 : unmanaged where T6 : unmanaged
{
	// T5 and T6 are constrained to unmanaged, so Arg5 and Arg6 reference value outputs while the
	// other six reference object outputs. A constraint change must also change the field type and
	// its initializer.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// Points at the runtime node class, which sits in a different namespace from this component
	// class.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node at most once, and a second call before ClearInstance throws. The
	// node is stored even if the as cast to N yields null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_009F = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_009F;
		return asyncObjectFunctionProxy_009F as N;
	}

	// Binds an existing runtime node instead of creating one. Any other node type throws and
	// leaves the current instance as it was.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>).ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds the eight argument inputs to the base count, and the output count likewise adds the one
	// Result.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Only when the base returns null is the remaining index read as local, where 0 to 7 give Arg0
	// to Arg7.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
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
			// Skips this class's eight inputs so a later lookup can continue. For example, a
			// remaining 10 comes back as 2 with null returned.
			index -= 8;
			return null;
		}
	}

	// Uses the same scheme as the inputs with one slot: 0 gives Result, and any other index is
	// reduced by one, so 3 becomes 2.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_009F()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Indices 0 to 4 are base members and 5 to 13 follow this class's field order. Anything else
	// throws, so a new member needs its own case here.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new component of this class, not the runtime node that Instantiate builds.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_009F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
