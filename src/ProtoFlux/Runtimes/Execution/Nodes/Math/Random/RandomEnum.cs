/*
 * Binds a synced component to one runtime RandomEnum<E> node, with the enum E as its value type;
 * the constraint limits E to unmanaged enums and the GenericTypes attribute names the enum group.
 * No inputs are added, so only the three base sync members exist. The runtime node is made by
 * Instantiate or adopted by AssociateInstanceInternal, then dropped by ClearInstance.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random;

[GenericTypes(GenericTypesAttribute.Group.Enums)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
public class RandomEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, E> where E : unmanaged, Enum
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomEnum<E>);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomEnum<E> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call before ClearInstance throws rather than replacing the stored node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomEnum<E> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomEnum<E>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomEnum<E> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomEnum<E>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Only indices 0 to 2 are valid here; 3 or above, or a negative index, throws
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static RandomEnum<E> __New() => new RandomEnum<E>();
}
