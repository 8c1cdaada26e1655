/*
 * Binds a six-argument function with a value result to its runtime node and holds at most one node
 * instance at a time. Instantiate creates that node, or AssociateInstanceInternal adopts an
 * existing one, and ClearInstance releases it so a new one can be created. Arguments 0 and 2
 * connect to value outputs and the other arguments to object outputs. The input and output lookups
 * let the base class resolve its own indices first.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using System;
using FrooxEngine.ProtoFlux;
using ProtoFluxBindingGenerator.Patch;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The constraints decide the connection kind: T0, T2 and TResult must be unmanaged, so they travel
/// as values, while T1, T3, T4 and T5 may be any type.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult>
	: DataModelMethodProxy<Func<T0,T1,T2,T3,T4,T5,TResult>> where T0 : unmanaged where T2 : unmanaged where TResult : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws rather than replacing the node
		// that is already stored.
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult> node = new();
		TypedNodeInstance = node;
		// If N is not compatible with the created node, the as cast returns null, but the node
		// stays stored in TypedNodeInstance.
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Only a node of exactly this generic instantiation is accepted; a null or differently
		// typed node falls through to the exception.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult> c) TypedNodeInstance = c;
		else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Arguments 0 and 2 have unmanaged types and reference value outputs; the remaining arguments
	// reference object outputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public NodeValueOutput<TResult> Result;

	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// On a miss, the base lookup leaves index relative to this class, so index 3 gives Arg3, while
	// index 8 misses here, drops to 2 and returns null to any further lookup.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result is not null) return result;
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
		}
		index -= 6;
		return null;
	}
	// This class has a single local output: local index 0 is Result, and any other index is
	// reduced by one and misses.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput result = base.GetOutputInternal(ref index);
		if (result is not null) return result;
		if (index == 0) return Result;
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_003A() : base()
	{
	}

	// The base members are initialised first, and the argument references and Result stay null
	// until this method runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}
	// Indices 0 to 4 are base members, 5 to 10 are Arg0 to Arg5, and 11 is Result; any other index
	// throws.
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
	// Hides the base factory so that callers receive this exact generic type.
	public static new SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult> __New() { return new SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult>(); }
}
