/*
 * Exposes an asynchronous function of eight arguments returning Task<TResult> as a ProtoFlux node
 * in the data model. Arguments 1, 3 and 4 are taken from value outputs and need unmanaged types,
 * while 0, 2, 5, 6 and 7 come from object outputs. Result publishes the awaited value. At most one
 * runtime node is held in TypedNodeInstance. Lookups for inputs, outputs and sync members place
 * this class's slots after those of DataModelAsyncMethodProxy.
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
/// The unmanaged constraints on T1, T3 and T4 follow the three value-output arguments.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllTypes)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
where T1 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	// The only output this class contributes, found at local output index 0.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Adds the eight argument inputs to the base count; keep it equal to the cases in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override string NodeName => "Async Function Proxy";

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Creates and stores the runtime node, but throws if one is already held until ClearInstance
	// runs. An N the node cannot be cast to makes the method return null while keeping the node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> obj = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Attaches a node created elsewhere; a node of a different type throws ArgumentException and
	// the existing binding is kept.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// After the base lowers index past its own inputs, 0 to 7 select the Arg fields. Anything
	// larger drops by 8 and returns null, so 12 leaves as 4.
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

	// Result sits at relative index 0 once the base outputs are skipped. Any other index is
	// reduced by one, so 1 returns null with index 0.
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

	// Flat indices run 0 to 4 for inherited members, 5 to 12 for Arg0 to Arg7 and 13 for Result.
	// Other values throw, and reordering shifts what each index names.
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

	// Returns a proxy with no runtime node bound.
	public static AsyncObjectFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
