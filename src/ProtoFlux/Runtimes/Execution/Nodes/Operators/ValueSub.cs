/*
 * Wraps a runtime ValueSub<T> node as a component with two value inputs, A and B, both of
 * unmanaged type T. InitializeSyncMembers creates the two references, and GetSyncMember and
 * GetInputInternal expose them by index after the members the base supplies. Instantiate creates
 * the runtime node, AssociateInstanceInternal binds an existing one, and ClearInstance drops it.
 * All three share TypedNodeInstance, which NodeInstance returns.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[GenericTypes(GenericTypesAttribute.Group.CommonMathTypes)]
[Grouping("Core.Operators.Sub")]
public class ValueSub<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged
{
	public override string NodeName => "-";

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSub<T>);

	public override int NodeInputCount => base.NodeInputCount + 2;

	/// <summary>
	/// Unqualified, this name would resolve to the wrapper class itself, so the global:: prefix is
	/// what makes the property read the runtime class.
	/// </summary>
	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSub<T>.IsValidGenericType;

	public override bool? OverrideOverviewMode => true;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSub<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeValueOutput<T>> A;

	public SyncRef<INodeValueOutput<T>> B;

	public override N Instantiate<N>()
	{
		// Throws on a second call until ClearInstance runs. If N doesn't fit, the as cast below
		// returns null, yet the node stays stored.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSub<T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSub<T>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSub<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSub<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Reached only when the base returns null. Index 3 here falls to default, returns null and
		// leaves 1.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<T>>();
		B = new SyncRef<INodeValueOutput<T>>();
	}

	/// <summary>
	/// The order is fixed: three base members, then A and B. Any index other than 0 to 4 throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => A, 
		4 => B, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static ValueSub<T> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueSub<T>();
	}
}
