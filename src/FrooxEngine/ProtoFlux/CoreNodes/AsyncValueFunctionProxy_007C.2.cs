/*
 * Defines the data-model proxy for an eight-argument asynchronous function node that yields one
 * value result, and ties it to the runtime node of the same generic shape in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. T0, T1 and T7 are unmanaged and wired through value
 * outputs, while T2 to T6 go through object outputs. The runtime node is either created by
 * Instantiate or supplied through AssociateInstanceInternal, and ClearInstance releases it.
 * Inputs, outputs and sync members are located by indices that continue on from those of
 * DataModelAsyncMethodProxy.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Elements.Assets;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Renderite.Shared;

#pragma warning disable CS0169
#pragma warning disable CS8618
#pragma warning disable CS8625

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[1] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	// Each Arg field references an output on another node. Value outputs are used exactly for the
	// parameters constrained to unmanaged: Arg0, Arg1 and Arg7.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	// Result is the single output owned by this node and counted in NodeOutputCount.
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws InvalidOperationException if a runtime node is already held, so repeated calls never
	// replace an instance silently. The new node is stored before the cast, so a mismatched N
	// returns null while TypedNodeInstance is still set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
	}

	// Accepts only the exact closed generic runtime type. Anything else throws ArgumentException
	// naming the expected type, without touching TypedNodeInstance.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString()));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Both counts are added to the base counts and must match the eight input cases and the one
	// output case below.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The base consumes the lower indices through the ref parameter. A null from it means the
	// index now refers to this class's range, which is 0 to 7. Past that range the index is
	// lowered by eight and null is returned, so a remaining 12 leaves 4 for whatever layer
	// follows.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			default:
				index -= 8;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// A remaining index of 0 is Result. Any other value is decremented so the next layer
		// counts from its own start, for example 1 becomes 0.
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncValueFunctionProxy_007C()
	{
	}

	// Base members are created first, then the eight argument references and Result. The field
	// types here must agree with the value or object split declared on the fields.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// Indices 0 to 4 map to inherited members, 5 to 12 to Arg0 to Arg7, and 13 to Result. Adding a
	// member means extending this map, and every index outside 0 to 13 throws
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

// Static factory that only calls the parameterless constructor, leaving TypedNodeInstance null.
public static AsyncValueFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() 
{ 
	return new AsyncValueFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>(); 
}
}
