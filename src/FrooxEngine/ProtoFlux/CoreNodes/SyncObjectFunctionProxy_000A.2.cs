/*
 * Backs a five-argument function proxy node on the data-model side. The class holds five synced
 * references to upstream outputs and an object Result. Here T0, T2 and T4 are unmanaged and use
 * value outputs, and T1 and T3 use object outputs. One CoreNodes node of the same generic type is
 * created or adopted and is stored in TypedNodeInstance until ClearInstance. The base class
 * resolves indices first, and this class then numbers its own slots from zero.
 */
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable 109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Func)]
public class SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
	/// <summary>
	/// Value output reference, enabled by the unmanaged constraint on T0; Arg2 and Arg4 do the
	/// same.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	/// <summary>
	/// Object output reference for the unconstrained T1; Arg3 follows this pattern.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	/// <summary>
	/// The sole added output, at local output index 0.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A second call throws until ClearInstance clears the stored node.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult> syncObjectFunctionProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult>());
		// Returns null if N is incompatible, although the new node has already been stored.
		return syncObjectFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult> syncObjectFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult>;
		// A null node or a mismatched type fails here and ends in the ArgumentException.
		if (syncObjectFunctionProxy != null)
		{
			TypedNodeInstance = syncObjectFunctionProxy;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The 5 must agree with cases 0 to 4 below and the index -= 5.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base handles its indices first; after a null, index 0 means Arg0.
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
		default:
			// Past Arg4, five is subtracted for the caller; for example, index 7 becomes 2 and
			// null is returned.
			index -= 5;
			return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		if (index == 0)
		{
			return Result;
		}
		// Steps over Result so the caller's index stays relative to what follows.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_000A()
	{
	}

	/// <summary>
	/// Until this runs, GetSyncMember would return null for the arguments and Result.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are base members, 5 to 9 are Arg0 to Arg4, and 10 is Result; any other
		// index throws.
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
			10 => Result, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Factory that bypasses Instantiate and leaves TypedNodeInstance null.
	/// </summary>
	public static SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, TResult>();
	}
}
