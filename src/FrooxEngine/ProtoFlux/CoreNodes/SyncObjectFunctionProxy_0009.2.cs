/*
 * Backs a seven-argument function proxy node on the data-model side. It holds seven synced
 * references to upstream outputs and one object output, and it creates or adopts exactly one node
 * instance of the matching generic type from FrooxEngine.ProtoFlux.CoreNodes. Type parameters
 * constrained to unmanaged are wired through value outputs, and the unconstrained T0 and T3 go
 * through object outputs. Input and output lookups ask the base class first and only then map the
 * leftover index onto this class's own slots. For that reason the counts, the switch cases and the
 * index adjustments must agree.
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
public class SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	/// <summary>
	/// Uses an object output reference because T0 has no unmanaged constraint; Arg3 follows the
	/// same rule.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	/// <summary>
	/// Uses a value output reference, which the unmanaged constraint on T1 permits; Arg2 and Arg4
	/// to Arg6 do the same.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// This is the only output this class adds, and it sits at local output index 0 after the base
	/// outputs.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Only one node is allowed per association, so a second call throws until ClearInstance resets
	/// it.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult> syncObjectFunctionProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult>());
		// When N does not fit, the 'as' cast returns null, but TypedNodeInstance still keeps the
		// new node.
		return syncObjectFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult> syncObjectFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult>;
		// A null node or a node of any other type fails the cast and falls through to the
		// ArgumentException.
		if (syncObjectFunctionProxy != null)
		{
			TypedNodeInstance = syncObjectFunctionProxy;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The 7 must match cases 0 to 6 in GetInputInternal and its index -= 7.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// If the base returns null, the switch reads index as counted from Arg0.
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
		case 6:
			return Arg6;
		default:
			// For an index past Arg6, this class's seven inputs are subtracted for the caller; for
			// example, 9 becomes 2 and null is returned.
			index -= 7;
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
		// Steps past the single Result slot so the caller gets an index relative to whatever
		// follows.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_0009()
	{
	}

	/// <summary>
	/// Until this runs, the Arg fields and Result are null, and GetSyncMember would return them
	/// that way.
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
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are base members, 5 to 11 are Arg0 to Arg6, and 12 is Result; 13 or a
		// negative index throws.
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
			12 => Result, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Builds a proxy with the parameterless constructor; unlike Instantiate, it leaves
	/// TypedNodeInstance null.
	/// </summary>
	public static SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
