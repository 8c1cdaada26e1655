/*
 * Wraps a six-argument function node (arguments T0 to T5, result TResult) as a synced data-model
 * component. It keeps one reference field per argument and a Result output, and it creates or
 * adopts the matching runtime node. It also maps flat input, output and sync-member indexes onto
 * those fields. NodeInstance is null until Instantiate or AssociateInstanceInternal sets
 * TypedNodeInstance, and ClearInstance returns it to that state.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Common)]
public class SyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T1 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
	// T1 and T5 are constrained to unmanaged, so Arg1 and Arg5 link to value outputs; the
	// unconstrained arguments link to object outputs.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public NodeValueOutput<TResult> Result;

	// The global:: prefix is required: inside this namespace, FrooxEngine.ProtoFlux would resolve
	// to the nested FrooxEngine.FrooxEngine namespace, and the bare class name would mean this
	// proxy class itself.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already held. Otherwise it creates the runtime node, stores it, and
	// returns it cast with as, which yields null when N does not match even though the node is
	// still stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult> syncValueFunctionProxy_001D = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = syncValueFunctionProxy_001D;
		return syncValueFunctionProxy_001D as N;
	}

	// Adopts an existing node instead of creating one. A node of any other type throws
	// ArgumentException and leaves TypedNodeInstance unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult> syncValueFunctionProxy_001D = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult>;
		if (syncValueFunctionProxy_001D != null)
		{
			TypedNodeInstance = syncValueFunctionProxy_001D;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult>));
	}

	// Drops only the reference to the runtime node, so NodeInstance becomes null and Instantiate
	// can run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The base class is asked first. When it returns nothing, index is read as local to this
	// class. Past Arg5 the index is reduced by 6 and null is returned, so an incoming 8 leaves 2
	// for any later lookup.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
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
			index -= 6;
			return null;
		}
	}

	// Result is local output 0. Any other local index is decremented by one and null is returned,
	// the same hand-off used for inputs.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput result)
		{
			return result;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	// Base members are set up first, then each field declared here; until this runs those fields
	// are null, and so is everything the index methods return.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Indexes 0 to 4 are base members, 5 to 10 are Arg0 to Arg5 and 11 is Result; any other index
	// throws ArgumentOutOfRangeException. The numbering is positional, so inserting a field
	// renumbers every later entry.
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
			11 => Result,
			_ => throw new ArgumentOutOfRangeException()
		};
	}
}
