/*
 * Holds the data-model side of a method proxy node for a six-argument Action. Arg0 to Arg5 are
 * synced references to other nodes' outputs, one per argument, and TypedNodeInstance holds the
 * single runtime node of the same-named type in global::FrooxEngine.ProtoFlux.CoreNodes. That node
 * comes from Instantiate or AssociateInstanceInternal, and ClearInstance must run before another
 * can be created. Input lookup defers to the base class before reaching Arg0 to Arg5. Member
 * lookup puts five base members first.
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
public class SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	// The global:: prefix is required since FrooxEngine here would otherwise name the nested
	// FrooxEngine.FrooxEngine namespace.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A proxy owns a single runtime node, so this throws if one is already held.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5> instance;
		TypedNodeInstance = instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5>();
		// The result is null, without an exception, when N does not match the created node type.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This adds six for Arg0 to Arg5 on top of whatever the base class reports.
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		// The base sees the index first through ref. A non-null return is one of its inputs and is
		// passed through unchanged.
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
		case 4:
			return Arg4;
		case 5:
			return Arg5;
		default:
			// Six is subtracted so the caller sees how far past this class's inputs the index
			// lies. For example, 7 becomes 1 and null is returned.
			index -= 6;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions are fixed: 0 to 4 for the base members and 5 to 10 for Arg0 to Arg5. Anything
		// else throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5> __New()
	{
		return new SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5>();
	}
}
