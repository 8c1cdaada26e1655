/*
 * Holds the synchronized side of a two-input node shown as "Min", generic over an unmanaged T,
 * bound to one runtime node of the same-named ProtoFlux.Runtimes type. Its A and B references are
 * created in InitializeSyncMembers and exposed by position both as node inputs and as sync
 * members. Instantiate builds the runtime node once, AssociateInstanceInternal attaches an
 * existing one, and ClearInstance releases it.
 */
using System;
using Elements.Data;
using ProtoFlux.Core;
using ExecutionContext = ProtoFlux.Runtimes.Execution.ExecutionContext;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[GenericTypes(GenericTypesAttribute.Group.Math)]
[Grouping("Core.Math.Min")]
[FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
public class ValueMin<T> : ValueFunctionNode<ExecutionContext, T> where T : unmanaged
{
	// First operand link. It is null until InitializeSyncMembers creates it.
	public SyncRef<INodeValueOutput<T>> A;

	public SyncRef<INodeValueOutput<T>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMin<T>);

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMin<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMin<T> TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against building a second runtime node. ClearInstance must run first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMin<T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMin<T>();
		TypedNodeInstance = typedNodeInstance;
		// The node is stored before the cast. If N does not match, the caller gets null while the
		// instance remains set.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMin<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMin<T>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Base inputs are resolved first through the shared ref index. Only when base returns null do
	// 0 and 1 map to A and B. Otherwise the index is reduced by the two inputs held here. For
	// example, 2 leaves as 0.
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
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "Min";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
	}

	// Indices 3 and 4 follow the three inherited members. Out-of-range values throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ValueMin<T> __New()
	{
		return new ValueMin<T>();
	}
}
