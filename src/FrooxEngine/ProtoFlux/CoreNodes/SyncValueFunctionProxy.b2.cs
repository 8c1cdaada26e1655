/*
 * Binds an eight-argument function with a value result to its runtime node and keeps no more than
 * one node instance at a time. That instance comes from Instantiate or from
 * AssociateInstanceInternal, and ClearInstance drops it so that a fresh node can be created.
 * Arguments 0, 2, 6 and 7 connect to value outputs and the others to object outputs. Input and
 * output indices resolve against the base class first, and local members are mapped only after
 * that.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using System;
using FrooxEngine.ProtoFlux;
using ProtoFluxBindingGenerator.Patch;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The unmanaged constraints on T0, T2, T6, T7 and TResult select value connections; T1, T3, T4 and
/// T5 stay unconstrained and use object connections.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>
	: DataModelMethodProxy<Func<T0,T1,T2,T3,T4,T5,T6,T7,TResult>> where T0 : unmanaged where T2 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		// Throws while a node is already held; ClearInstance must run before another node can be
		// created.
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new();
		TypedNodeInstance = node;
		// An incompatible N makes the as cast return null, while TypedNodeInstance still keeps the
		// new node.
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts only this exact eight-argument generic node; any other node, or a null one,
		// leads to the ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> c) TypedNodeInstance = c;
		else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// The value-output references (Arg0, Arg2, Arg6, Arg7) match the unmanaged type parameters;
	// the other arguments use object outputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;

	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// When the base returns null, index is local, so index 7 gives Arg7, while index 10 drops to 2
	// and returns null to any further lookup.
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
			case 6:
				return Arg6;
			case 7:
				return Arg7;
		}
		index -= 8;
		return null;
	}
	// A local index of 0 is Result; any other index is decremented once and the lookup returns
	// null.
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

	// The base initialisation comes first, and each argument reference and Result is null until
	// this method assigns it.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}
	// Indices 0 to 4 are base members, 5 to 12 are Arg0 to Arg7, and 13 is Result; any other value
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
		11 => Arg6, 
		12 => Arg7, 
		13 => Result, 
		_ => throw new ArgumentOutOfRangeException(), 
	};
	// Replaces the inherited factory so that it produces this exact generic type.
	public static new SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() { return new SyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>(); }
}
