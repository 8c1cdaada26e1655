/*
 * Holds the data-model side of a three-argument method proxy node. Arg0 and Arg1 refer to object
 * outputs and Arg2 to a value output. A single runtime node of the same-named type in
 * global::FrooxEngine.ProtoFlux.CoreNodes is created by Instantiate or bound by
 * AssociateInstanceInternal, and ClearInstance releases it. Inputs and members are numbered after
 * those of the base class.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#nullable enable
#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class SyncMethodProxy_0003<T0, T1, T2> : DataModelMethodProxy<Action<T0, T1, T2>> where T2 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	// The global:: prefix avoids resolving into the nested FrooxEngine.FrooxEngine namespace or to
	// this same-named class.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second instantiation is rejected until ClearInstance runs.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2> instance;
		TypedNodeInstance = instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2>();
		// If N is not compatible, the caller receives null while the node is still kept.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		// The base class matches its inputs first via the ref index. A non-null result ends the
		// lookup.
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
		case 2:
			return Arg2;
		default:
			// An index past Arg2 is reduced by three and null is returned. For example, 4 becomes
			// 1.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Five base members precede the arguments, so Arg2 is 7 and 8 throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_0003<T0, T1, T2> __New()
	{
		return new SyncMethodProxy_0003<T0, T1, T2>();
	}
}
