/*
 * Data-model proxy for an eight-argument ProtoFlux function node that yields one object result,
 * wrapping the runtime node type of the same generic shape. Arguments are synced references to
 * other nodes' outputs, and Result is the only output. TypedNodeInstance holds the runtime node
 * from Instantiate or AssociateInstanceInternal until ClearInstance. Lookups for inputs, outputs
 * and sync members let the base class answer first, then index this class's members in declaration
 * order.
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
public class SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	// Arg0, Arg1 and Arg4–Arg7 have unmanaged-constrained types and reference value outputs; Arg2
	// and Arg3 are unconstrained and reference object outputs.
	public readonly SyncRef<INodeValueOutput<T0>> Arg0;

	public readonly SyncRef<INodeValueOutput<T1>> Arg1;

	public readonly SyncRef<INodeObjectOutput<T2>> Arg2;

	public readonly SyncRef<INodeObjectOutput<T3>> Arg3;

	public readonly SyncRef<INodeValueOutput<T4>> Arg4;

	public readonly SyncRef<INodeValueOutput<T5>> Arg5;

	public readonly SyncRef<INodeValueOutput<T6>> Arg6;

	public readonly SyncRef<INodeValueOutput<T7>> Arg7;

	public readonly NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	// Null until a runtime node is created or associated; NodeInstance exposes the same object
	// untyped.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against replacing an existing runtime node; ClearInstance must run first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern match fails for null or any other node type, which leads to the
		// ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight argument inputs are added to the base count; this number must stay in step with the
	// cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// The base has returned null here, so index counts from Arg0: 7 selects Arg7.
		switch (index)
		{
		default:
			// Unclaimed indices are reduced by eight so the caller can continue past these inputs;
			// for example, 10 becomes 2.
			index -= 8;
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
		case 7:
			return Arg7;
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
		// Result takes local index 0; other indices are reduced by one, and null signals no match.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_000C()
	{
	}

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
		Unsafe.AsRef(in Arg7) = new SyncRef<INodeValueOutput<T7>>();
		// The readonly fields are assigned through Unsafe.AsRef after the base members exist.
		Unsafe.AsRef(in Result) = new NodeObjectOutput<TResult>();
	}

	// Slots 0–4 belong to the base, 5–12 to Arg0–Arg7 and 13 to Result; any other index throws
	// ArgumentOutOfRangeException.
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
			12 => Arg7, 
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
