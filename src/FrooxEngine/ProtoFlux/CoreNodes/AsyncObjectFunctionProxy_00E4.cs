/*
 * Exposes an asynchronous eight-argument function returning Task<TResult> as a ProtoFlux node.
 * Each Arg field is a synced reference to the output that supplies one argument, and Result holds
 * the awaited value. Arguments 0, 1, 3 and 4 read value outputs and therefore need unmanaged
 * types; arguments 2, 5, 6 and 7 read object outputs. TypedNodeInstance holds the one runtime
 * node, set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance.
 */
using System;
using System.Net.Mail;
using System.Threading.Tasks;
using Elements.Assets;
using Elements.Core;
using SkyFrost.Base;
using TwitchLib.Client.Enums;
using Awwdio;
using SharpPipe;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T0, T1, T3 and T4 are constrained to unmanaged, matching the four value-output arguments.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllTypes)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
where T0 : unmanaged
where T1 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	// Result is the single output added on top of the base outputs.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// This count covers Arg0 to Arg7 beyond the base inputs and must match the cases in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override string NodeName => "Async Function Proxy";

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Throws if a node is already held, so ClearInstance must run before calling it again. Because
	// the return uses as, a mismatched N yields null although the node is stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> obj = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Accepts only this exact generic node type. Anything else throws ArgumentException and leaves
	// TypedNodeInstance unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base resolves its inputs first and lowers index past them, so 0 to 7 here map to Arg0 to
	// Arg7. A larger index is reduced by 8 and returns null; for example 9 leaves as 1.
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

	// Resolves the base outputs first; then 0 maps to Result, and anything else is reduced by one
	// and returns null, so index 2 becomes 1.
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
		index -= 1;
		return null;
	}

	// Numbers the inherited members 0 to 4, the arguments 5 to 12 and Result 13, and throws for
	// any other index. Changing this order changes what each index refers to.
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
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			case 12:
				return Arg7;
			case 13:
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	// Returns a new proxy whose TypedNodeInstance is still null.
	public static AsyncObjectFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
