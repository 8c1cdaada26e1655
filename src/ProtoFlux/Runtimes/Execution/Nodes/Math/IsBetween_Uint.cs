/*
 * Makes a runtime node with three uint inputs and a bool result available as a synchronized engine
 * node. TypedNodeInstance holds that runtime node: Instantiate creates it,
 * AssociateInstanceInternal takes over an existing one, and ClearInstance drops it. Inputs are
 * indexed after the base class's own, and sync members are numbered 0 to 5.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[GroupingAttribute("Core.Math.IsBetween")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class IsBetween_Uint : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
	// Holds a link to another node's uint output, not a uint value. The reference object itself is
	// only created in InitializeSyncMembers.
	public SyncRef<INodeValueOutput<uint>> Value;

	public SyncRef<INodeValueOutput<uint>> Min;

	public SyncRef<INodeValueOutput<uint>> Max;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Uint);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Uint TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Uint isBetween_Uint = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Uint();
		TypedNodeInstance = isBetween_Uint;
		return isBetween_Uint as N;
	}

	// Binds an existing runtime node. A node of any other type throws ArgumentException and leaves
	// the stored instance unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Uint)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 3;
		}
	}

	// A remaining index of 0, 1 or 2 returns Value, Min or Max. Larger indices fall to the default
	// branch.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return Value;
		case 1:
			return Min;
		case 2:
			return Max;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Is Between";

	public IsBetween_Uint()
	{
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			4 => Min, 
			5 => Max, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are created first, and these three follow, matching slots 3 to 5 in
		// GetSyncMember.
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<uint>>();
		Min = new SyncRef<INodeValueOutput<uint>>();
		Max = new SyncRef<INodeValueOutput<uint>>();
	}

	public static IsBetween_Uint __New()
	{
		return new IsBetween_Uint();
	}
}
