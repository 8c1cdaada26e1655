/*
 * Wraps a runtime function-proxy node with five arguments and one unmanaged Result for the data
 * model, as a DataModelMethodProxy over the matching Func. Its arguments mix link kinds: the
 * unmanaged T0, T1, T2 and T4 read value outputs, while T3, which has no unmanaged constraint,
 * reads an object output. InitializeSyncMembers builds these fields. Instantiate or
 * AssociateInstanceInternal then sets the runtime node, and ClearInstance releases it.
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
public class SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, TResult>>  where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	private global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, TResult> typedNodeInstance;
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	// T3 is the only argument linked to an object output, and it sits at position 3 in every index
	// switch below.
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, TResult> TypedNodeInstance => typedNodeInstance;

	public override INode NodeInstance => typedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiate throws while a node is bound rather than replacing it; ClearInstance must
		// run first.
		if (typedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// As the field is assigned before the as cast, a wrong N yields null yet leaves the node
		// bound.
		return (typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, TResult>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts only this exact runtime type; anything else throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, TResult> p)
		{
			typedNodeInstance = p;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		typedNodeInstance = null;
	}

	// Five arguments after the base inputs, matching GetInputInternal's cases.
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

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
		default:
			// Subtracts five and returns null so a caller can keep counting; index 7 becomes 2.
			index -= 5;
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
			// Any index past Result is decremented by one and null is returned.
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
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// Arg0 to Arg4 follow the five base members at 5 to 9, Result is 10, and other indexes throw.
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
		10 => Result, 
		_ => throw new ArgumentOutOfRangeException(), 
	};
	public static SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, TResult>();
	}
}
