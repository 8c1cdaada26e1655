/*
 * Wraps a five-argument function node (arguments T0 to T4, result TResult) whose first argument is
 * a value type, as a synced data-model component. It holds a reference field per argument plus a
 * Result output, creates or adopts the runtime node, and maps flat input, output and sync-member
 * indexes onto those fields after the base class. TypedNodeInstance must be set by Instantiate or
 * AssociateInstanceInternal before NodeInstance is non-null, and ClearInstance clears it.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Common)]
public class SyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where TResult : unmanaged
{
	// T0 is the only argument constrained to unmanaged, so Arg0 links to a value output and Arg1
	// to Arg4 link to object outputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public NodeValueOutput<TResult> Result;

	// global:: is needed because FrooxEngine.ProtoFlux would otherwise resolve to the nested
	// FrooxEngine.FrooxEngine namespace, and the bare class name would mean this proxy.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// A held node makes this throw. Otherwise the new node is stored, then returned via as, which
	// gives null for a non-matching N while the node stays stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult> syncValueFunctionProxy_001E = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = syncValueFunctionProxy_001E;
		return syncValueFunctionProxy_001E as N;
	}

	// Adopts an existing node; a node of the wrong type throws ArgumentException with
	// TypedNodeInstance left as it was.
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult> syncValueFunctionProxy_001E = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult>;
		if (syncValueFunctionProxy_001E != null)
		{
			TypedNodeInstance = syncValueFunctionProxy_001E;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// After the base declines, index is local: 0 to 4 select Arg0 to Arg4. Larger values lose 5
	// and null is returned, so an incoming 6 becomes 1.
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
		default:
			index -= 5;
			return null;
		}
	}

	// Only local 0 maps to Result; any other index drops by one and null is returned.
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

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Result = new NodeValueOutput<TResult>();
	}

	// 0 to 4 are base members, 5 to 9 are Arg0 to Arg4 and 10 is Result; out-of-range values throw
	// ArgumentOutOfRangeException. Inserting a field means renumbering each later entry.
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
			10 => Result,
			_ => throw new ArgumentOutOfRangeException()
		};
	}
}
