/*
 * Backs a four-argument function proxy node on the data-model side. The class keeps four synced
 * references to upstream outputs and one object Result. Unmanaged T0 and T2 use value outputs, and
 * T1 and T3 use object outputs. Instantiate creates one matching CoreNodes node, or
 * AssociateInstanceInternal adopts one, and ClearInstance removes it. Index lookups defer to the
 * base class first and then count this class's slots from zero.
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
public class SyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, TResult>> where T0 : unmanaged where T2 : unmanaged
{
	/// <summary>
	/// Value output reference, which T0's unmanaged constraint allows; Arg2 is the same.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	/// <summary>
	/// Object output reference, because T1 is unconstrained; Arg3 matches.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	/// <summary>
	/// The single output added here, at local output index 0.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Only one node is allowed per association, and repeating the call throws until ClearInstance.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult> syncObjectFunctionProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult>());
		// N mismatches return null while the stored node remains.
		return syncObjectFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult> syncObjectFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult>;
		// Null or any other node type leads to the ArgumentException.
		if (syncObjectFunctionProxy != null)
		{
			TypedNodeInstance = syncObjectFunctionProxy;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The 4 must match cases 0 to 3 and the index -= 4.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// After a null from the base, index counts from Arg0.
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
		default:
			// Beyond Arg3, four is subtracted for the caller; for example, index 6 becomes 2 with
			// a null result.
			index -= 4;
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
		// Passes over Result and hands the adjusted index back to the caller.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_000A()
	{
	}

	/// <summary>
	/// Fields remain null until this runs, and GetSyncMember returns them as they are.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are base members, 5 to 8 are Arg0 to Arg3, and 9 is Result; anything else
		// throws.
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
			9 => Result, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a new proxy without creating or associating a node.
	/// </summary>
	public static SyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult> __New()
	{
		return new SyncObjectFunctionProxy_000A<T0, T1, T2, T3, TResult>();
	}
}
