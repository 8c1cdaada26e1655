/*
 * Binds a runtime function-proxy node of six arguments and one unmanaged Result into the data
 * model, as a DataModelMethodProxy over the matching Func. After InitializeSyncMembers has built
 * the fields, Instantiate creates the runtime node or AssociateInstanceInternal binds a given one.
 * ClearInstance unbinds it so Instantiate can run again. T0 to T2 come from object outputs and the
 * unmanaged T3 to T5 from value outputs, and all indexing starts after the base class's members.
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
public class SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, TResult>>  where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
	// The bound runtime node; null before binding and after ClearInstance.
	private global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance;
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	// Value output holding the function's unmanaged result; the only output this class adds.
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance => typedNodeInstance;

	public override INode NodeInstance => typedNodeInstance;

	public override N Instantiate<N>()
	{
		if (typedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult> p)
		{
			typedNodeInstance = p;
			return;
		}
		// Reached for any node that is not exactly this runtime type, including null.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		typedNodeInstance = null;
	}

	// Six arguments after the base inputs; must match the cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs come first; if the base returns null, index 0 here means Arg0.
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
		default:
			// An index of 8 at this point becomes 2 and null is returned, letting the caller
			// continue counting after these six inputs.
			index -= 6;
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

	public SyncValueFunctionProxy_0007()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members must exist before the arguments and Result are created; until this runs
		// those fields are null.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// Five base members, then Arg0 to Arg5 at 5 to 10 and Result at 11; anything else throws
	// ArgumentOutOfRangeException.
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
		10 => Arg5, 
		11 => Result, 
		_ => throw new ArgumentOutOfRangeException(), 
	};
	public static SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
