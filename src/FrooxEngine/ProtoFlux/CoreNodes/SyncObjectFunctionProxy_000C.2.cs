/*
 * Data-model proxy for a seven-argument ProtoFlux function node with one object result, wrapping
 * the runtime node of the same generic shape. Each argument is a synced reference to another
 * node's output. The runtime node is held in TypedNodeInstance, which Instantiate or
 * AssociateInstanceInternal sets and ClearInstance clears. Lookups for inputs, outputs and sync
 * members ask the base class first, then map the remaining indices onto this class's members in
 * declaration order.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	// Arguments with unmanaged-constrained types (Arg0, Arg1, Arg4–Arg6) link to value outputs;
	// the unconstrained Arg2 and Arg3 link to object outputs.
	public readonly SyncRef<INodeValueOutput<T0>> Arg0;

	public readonly SyncRef<INodeValueOutput<T1>> Arg1;

	public readonly SyncRef<INodeObjectOutput<T2>> Arg2;

	public readonly SyncRef<INodeObjectOutput<T3>> Arg3;

	public readonly SyncRef<INodeValueOutput<T4>> Arg4;

	public readonly SyncRef<INodeValueOutput<T5>> Arg5;

	public readonly SyncRef<INodeValueOutput<T6>> Arg6;

	public readonly NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Calling Instantiate a second time without ClearInstance in between throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only the matching runtime node type is accepted; any other node, null included, throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// This point is reached only when the base did not claim the index, so 0 now means Arg0
		// and 6 means Arg6.
		switch (index)
		{
		default:
			// Indices beyond this class's seven inputs are shifted down for the next lookup: 9
			// becomes 2 and null is returned.
			index -= 7;
			return null;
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
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Index 0 is Result; higher indices drop by one before null is returned.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_000C()
	{
	}

	// Base members are created first; each readonly field then gets a fresh instance, written
	// through Unsafe.AsRef.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeValueOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeObjectOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeObjectOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeValueOutput<T4>>();
		Unsafe.AsRef(in Arg5) = new SyncRef<INodeValueOutput<T5>>();
		Unsafe.AsRef(in Arg6) = new SyncRef<INodeValueOutput<T6>>();
		Unsafe.AsRef(in Result) = new NodeObjectOutput<TResult>();
	}

	// Indices 0–4 are base members, 5–11 are Arg0–Arg6 and 12 is Result; other indices throw.
	public override ISyncMember GetSyncMember(int index)
	{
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that uses the parameterless constructor.
	public static SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
