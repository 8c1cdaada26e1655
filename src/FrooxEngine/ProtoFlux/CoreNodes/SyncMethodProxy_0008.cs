/*
 * Wraps a four-argument ProtoFlux method proxy node for the synchronized data model. The argument
 * links hold the outputs that feed each argument, three of value kind and the last of object kind.
 * Input and sync member lookups list them after the inherited entries. A single runtime node is
 * created or associated, then later cleared.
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
/// T0 to T2 are unmanaged and link to value outputs. T3 is unconstrained.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class SyncMethodProxy_0008<T0, T1, T2, T3> : DataModelMethodProxy<Action<T0, T1, T2, T3>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged
{
	public readonly SyncRef<INodeValueOutput<T0>> Arg0;

	public readonly SyncRef<INodeValueOutput<T1>> Arg1;

	public readonly SyncRef<INodeValueOutput<T2>> Arg2;

	/// <summary>
	/// Only T3 lacks the unmanaged constraint, so this is the one object-output link.
	/// </summary>
	public readonly SyncRef<INodeObjectOutput<T3>> Arg3;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0008<T0, T1, T2, T3>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0008<T0, T1, T2, T3> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Creation fails while a node is held, which keeps one node per wrapper.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0008<T0, T1, T2, T3> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0008<T0, T1, T2, T3>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0008<T0, T1, T2, T3> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0008<T0, T1, T2, T3>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The four argument inputs are added to the base count and must match the cases below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;

	/// <summary>
	/// When the base returns null, 0 to 3 pick the links. Local 6 leaves 2 for the next level and
	/// returns null.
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
		default:
			index -= 4;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base setup runs first, then the four readonly links are filled through Unsafe.AsRef.
		base.InitializeSyncMembers();
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeValueOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeValueOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeObjectOutput<T3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 5 to 8 hold Arg0 to Arg3 after the five inherited members. Any other index throws.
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

	/// <summary>
	/// Returns a new wrapper with no node, the same as calling the parameterless constructor.
	/// </summary>
	public static SyncMethodProxy_0008<T0, T1, T2, T3> __New()
	{
		return new SyncMethodProxy_0008<T0, T1, T2, T3>();
	}
}
