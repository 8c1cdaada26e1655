/*
 * Holds the synchronized, editable side of a two-input node shown as "Max", generic over an
 * unmanaged T, and pairs it with one runtime node object of the same-named type in the
 * ProtoFlux.Runtimes namespace. InitializeSyncMembers creates the A and B references, and the
 * graph later reads them back by position through GetInputInternal and GetSyncMember. The runtime
 * object is either built here by Instantiate or attached by AssociateInstanceInternal.
 * ClearInstance drops it so that another one can be set.
 */
using System;
using Elements.Data;
using ProtoFlux.Core;
using ExecutionContext = ProtoFlux.Runtimes.Execution.ExecutionContext;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[GenericTypes(GenericTypesAttribute.Group.Math)]
[Grouping("Core.Math.Max")]
[FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
public class ValueMax<T> : ValueFunctionNode<ExecutionContext, T> where T : unmanaged
{
	// Reference to the output that feeds the first operand. It stays null until
	// InitializeSyncMembers runs.
	public SyncRef<INodeValueOutput<T>> A;

	public SyncRef<INodeValueOutput<T>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMax<T>);

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMax<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMax<T> TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call throws until ClearInstance is called, so each wrapper holds at most one
		// runtime node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMax<T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMax<T>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMax<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Any other node type is rejected, and TypedNodeInstance is left unchanged.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMax<T>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// The index goes to base first, and a non-null result from base wins. Otherwise 0 picks A and
	// 1 picks B. Higher values drop by 2, matching the 2 added to NodeInputCount, and null is
	// returned. For example, 3 leaves as 1.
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

	public override string NodeName => "Max";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
	}

	// The slot order is fixed: 0–2 are inherited members, 3 is A and 4 is B. Any other index
	// throws ArgumentOutOfRangeException.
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

	public static ValueMax<T> __New()
	{
		return new ValueMax<T>();
	}
}
