/*
 * Wraps a runtime function-proxy node taking four arguments and giving one unmanaged Result, as a
 * DataModelMethodProxy over the matching Func. The unmanaged T0 to T2 are read from value outputs
 * and T3 from an object output. InitializeSyncMembers creates these fields. The runtime node is
 * then created by Instantiate, which throws while one is bound, or set by
 * AssociateInstanceInternal, and ClearInstance unbinds it.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using Elements.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.All)]
public class SyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, TResult>>  where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where TResult : unmanaged
{
	// Runtime node, or null before binding and after ClearInstance; NodeInstance returns it as
	// INode.
	private global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult> typedNodeInstance;
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	// The last argument is the only one linked to an object output, since T3 has no unmanaged
	// constraint.
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
   
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult> TypedNodeInstance => typedNodeInstance;

	public override INode NodeInstance => typedNodeInstance;

	public override N Instantiate<N>()
	{
		if (typedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult> p)
		{
			typedNodeInstance = p;
			return;
		}
		// Thrown for any node of another type, null included, without touching the current
		// binding.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult>));
	}

	public override void ClearInstance()
	{
		typedNodeInstance = null;
	}

	// Four arguments after the base inputs; keep in step with GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 4;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first; a null result leaves this class to map the
		// index, 0 being Arg0.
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
		default:
			// Four is subtracted before null is returned, so index 6 becomes 2 for the caller's
			// next lookup.
			index -= 4;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		switch (index)
		{
		case 0:
			return Result;
		default:
			index--;
			return null;
		}
	}

	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_0008()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// Index order is fixed: five base members, Arg0 to Arg3 at 5 to 8, and Result at 9; others
	// throw.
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
		9 => Result, 
		_ => throw new ArgumentOutOfRangeException(), 
	};
	public static SyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult> __New()
	{
		return new SyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult>();
	}
}
