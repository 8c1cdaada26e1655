/*
 * Exposes an asynchronous eight-argument function returning Task<TResult> as a ProtoFlux node in
 * the data model. Eight synced references pick the node outputs that feed the arguments, and
 * Result carries the awaited value. Arguments 2, 3 and 4 come from value outputs, so their types
 * must be unmanaged; the rest come from object outputs. One runtime node is bound in
 * TypedNodeInstance by Instantiate or AssociateInstanceInternal and released by ClearInstance.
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
/// The where clauses mirror which Arg fields read value outputs, so only T2, T3 and T4 must be
/// unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllTypes)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
where T2 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	// Result is the single output this class adds, at local output index 0.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// The eight added inputs must stay in step with the eight cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override string NodeName => "Async Function Proxy";

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Creates the runtime node once, and a second call throws until ClearInstance clears it. The
	// cast uses as, so an unsuitable N returns null while the instance stays stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Binds an existing node instead of creating one. A node of any other type, including another
	// generic instantiation, throws ArgumentException and keeps the current binding.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The index is relative: the base consumes its own inputs first by lowering it, so 0 here is
	// Arg0. Above 7, 8 is subtracted and null returned; for example 10 leaves as 2.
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

	// Uses the same relative scheme as GetInputInternal: after the base, 0 is Result, and a higher
	// index drops by one, so 3 returns null with index 2.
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

	// Gives every synced member a flat number, with inherited members at 0 to 4, Arg0 to Arg7 at 5
	// to 12 and Result at 13. Reordering cases changes which member an index names.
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

	// Returns a fresh proxy with no runtime node attached yet.
	public static AsyncObjectFunctionProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_00E3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
