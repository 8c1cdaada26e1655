/*
 * Holds the data-model side of a two-argument method proxy node. Arg0 and Arg1 reference object
 * outputs on other nodes, and at most one runtime node of the same-named type in
 * global::FrooxEngine.ProtoFlux.CoreNodes is held at a time. Instantiate or
 * AssociateInstanceInternal sets that node, and ClearInstance releases it. Inputs and members are
 * numbered after the base class's.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#nullable enable
#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0003<T0, T1> : DataModelMethodProxy<Action<T0, T1>>
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	// The global:: prefix prevents the name from resolving into the nested FrooxEngine.FrooxEngine
	// namespace.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node is allowed. Call ClearInstance before instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1> instance;
		TypedNodeInstance = instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1>();
		// The result is null if N is not compatible with the created node.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		// The base matches first via the ref index, and a non-null result is returned as is.
		ISyncRef ISyncRef = base.GetInputInternal(ref index);
		if (ISyncRef != null)
		{
			return ISyncRef;
		}
		switch (index)
		{
		case 0:
			return Arg0;
		case 1:
			return Arg1;
		default:
			// Past Arg1 the index is lowered by two and null is returned. For example, 5 becomes
			// 3.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Arg0 is 5 and Arg1 is 6 after the five base members. Index 7 or any negative index
		// throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_0003<T0, T1> __New()
	{
		return new SyncMethodProxy_0003<T0, T1>();
	}
}
