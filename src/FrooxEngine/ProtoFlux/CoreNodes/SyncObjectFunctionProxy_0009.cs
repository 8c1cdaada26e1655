/*
 * Backs a six-argument function proxy node on the data-model side. The class keeps six synced
 * references to upstream outputs plus one object Result. Unmanaged T1, T2, T4 and T5 connect
 * through value outputs, and T0 and T3 connect through object outputs. One CoreNodes node of the
 * same generic shape is created by Instantiate or adopted by AssociateInstanceInternal, and
 * ClearInstance drops it. Input and output indices are shared with the base class, which resolves
 * its slots first.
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
public class SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, TResult>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	/// <summary>
	/// Object output reference, because T0 is unconstrained; Arg3 is handled alike.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	/// <summary>
	/// Value output reference, allowed by T1's unmanaged constraint; Arg2, Arg4 and Arg5 match
	/// this.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	/// <summary>
	/// The one output this class contributes, found at local output index 0.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Only one instance is permitted, and calling again before ClearInstance throws
	/// InvalidOperationException.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult> syncObjectFunctionProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult>());
		// The 'as' cast gives null for a mismatched N while the node stays stored.
		return syncObjectFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult> syncObjectFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult>;
		// Any node that is null or of a different type fails the cast and triggers the
		// ArgumentException.
		if (syncObjectFunctionProxy != null)
		{
			TypedNodeInstance = syncObjectFunctionProxy;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The 6 must stay equal to the switch cases below and the index -= 6.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// If the base finds nothing, index is read as relative to Arg0.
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
		case 5:
			return Arg5;
		default:
			// Beyond Arg5, six is subtracted for the caller; for example, index 8 becomes 2 and
			// null comes back.
			index -= 6;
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
		// Skips the single Result slot so the caller continues with an adjusted index.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_0009()
	{
	}

	/// <summary>
	/// The fields are null until this runs, so GetSyncMember relies on it having been called.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are base members, 5 to 10 are Arg0 to Arg5, and 11 is Result; everything
		// else throws.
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
			11 => Result, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Creates a bare proxy with no node instance attached.
	/// </summary>
	public static SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
