/*
 * Holds the data-model side of a four-argument method proxy node. Arg0 and Arg1 reference object
 * outputs and Arg2 and Arg3 reference value outputs, one per argument of the Action. The proxy
 * tracks at most one runtime node of the same-named type in
 * global::FrooxEngine.ProtoFlux.CoreNodes, obtained through Instantiate or
 * AssociateInstanceInternal and released by ClearInstance. Input and member indexes start after
 * the base class's own.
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
public class SyncMethodProxy_0003<T0, T1, T2, T3> : DataModelMethodProxy<Action<T0, T1, T2, T3>> where T2 : unmanaged where T3 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	// The global:: prefix is needed because FrooxEngine alone would resolve to the nested
	// FrooxEngine.FrooxEngine namespace.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// This throws if a runtime node is already held, so at most one exists per proxy.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3> instance;
		TypedNodeInstance = instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3>();
		// A mismatched N yields null from the as cast rather than an exception.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0003<T0, T1, T2, T3>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 4;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		// The base consumes the index first through ref. Only a null result lets Arg0 to Arg3 be
		// matched.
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
		case 3:
			return Arg3;
		default:
			// Beyond Arg3 the index drops by four before null is returned. For example, 6 becomes
			// 2, which is left for a derived class.
			index -= 4;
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
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members fill 0 to 4 and Arg0 to Arg3 fill 5 to 8. Index 9 or any negative index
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
			7 => Arg2, 
			8 => Arg3, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_0003<T0, T1, T2, T3> __New()
	{
		return new SyncMethodProxy_0003<T0, T1, T2, T3>();
	}
}
