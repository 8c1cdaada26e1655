/*
 * Data-model side of a runtime function-proxy node with eight arguments and one unmanaged Result,
 * typed as a DataModelMethodProxy over the matching Func. InitializeSyncMembers creates the sync
 * references and the Result output after the base members. The runtime node is then created by
 * Instantiate or bound by AssociateInstanceInternal, and ClearInstance releases it. T0 to T2 are
 * read from object outputs, and T3 to T7, which must be unmanaged, from value outputs. Input and
 * output indexes continue after those the base class reports.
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
public class SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>  where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	private global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance;
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	// Unmanaged arguments from T3 on link to value outputs rather than object outputs.
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance => typedNodeInstance;

	public override INode NodeInstance => typedNodeInstance;

	public override N Instantiate<N>()
	{
		if (typedNodeInstance != null)
		{
			// Throws rather than replace an existing runtime node; ClearInstance must run first.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only this exact runtime type is accepted; any other node throws ArgumentException and
		// leaves the bound instance unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult> p)
		{
			typedNodeInstance = p;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		typedNodeInstance = null;
	}

	// Must match the eight cases in GetInputInternal; a mismatch leaves arguments unreachable or
	// counts inputs that resolve to null.
	public override int NodeInputCount => base.NodeInputCount + 8;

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
		case 5:
			return Arg5;
		case 6:
			return Arg6;
		case 7:
			return Arg7;
		default:
			// Reduces the index by eight so the caller can continue past these inputs; index 10
			// here returns null and leaves 2.
			index -= 8;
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
			// Only one output, Result, is added; any other index is decremented and null returned.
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
		// Base members are created first; the fields stay null until this runs.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// Order fixes each member's index: the five base members, Arg0 to Arg7 at 5 to 12, and Result
	// at 13; other indexes throw.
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
		11 => Arg6, 
		12 => Arg7, 
		13 => Result, 
		_ => throw new ArgumentOutOfRangeException(), 
	};
	public static SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
