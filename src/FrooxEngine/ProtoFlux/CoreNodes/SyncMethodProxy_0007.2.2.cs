/*
 * Connects a six-argument ProtoFlux method proxy node to the synchronized data model. Six SyncRef
 * links, one per argument, are built in InitializeSyncMembers and exposed by index after the
 * inherited members. Instantiate or AssociateInstanceInternal sets the single runtime node this
 * wrapper tracks. ClearInstance drops that node so another can be set.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0 to T2 carry no constraint and link to object outputs, while T3 to T5 must be unmanaged and
/// link to value outputs. Action fixes the proxied signature as six arguments with no result.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public readonly SyncRef<INodeObjectOutput<T0>> Arg0;

	public readonly SyncRef<INodeObjectOutput<T1>> Arg1;

	public readonly SyncRef<INodeObjectOutput<T2>> Arg2;

	public readonly SyncRef<INodeValueOutput<T3>> Arg3;

	public readonly SyncRef<INodeValueOutput<T4>> Arg4;

	public readonly SyncRef<INodeValueOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Each wrapper holds one node, so a second call throws until ClearInstance resets the
		// property.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = instance;
		// The node is recorded before the cast, and as gives null when N is not a type the node
		// converts to.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 6;

	/// <summary>
	/// The base class sees index first. When it returns null, index is read as local to this class:
	/// 0 to 5 pick an argument, and any other value is reduced by 6 for the next level, so 8
	/// becomes 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Unsafe.AsRef lets the readonly fields be written after construction. Without these lines
		// they stay null, and both index lookups hand back null.
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeObjectOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeObjectOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeObjectOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeValueOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeValueOutput<T4>>();
		Unsafe.AsRef(in Arg5) = new SyncRef<INodeValueOutput<T5>>();
	}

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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5> __New()
	{
		return new SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5>();
	}
}
