/*
 * Wraps one runtime node of the same-named ProtoFlux runtime type in a synced, float-typed node
 * with a single Time input, displayed as "Ease-In Quartic". TypedNodeInstance is held between
 * calls: Instantiate creates it, AssociateInstanceInternal adopts an existing one, ClearInstance
 * releases it, and NodeInstance returns it. Instantiate refuses while one is held, so
 * ClearInstance must precede a second creation. Index lookup for inputs defers to the base class
 * before claiming Time.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
[Grouping("Core.Math.Easing.InQuartic")]
public class EaseInQuarticFloat : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	// Synced reference to the output that supplies Time; it is created in InitializeSyncMembers
	// and reported as sync member 3.
	public SyncRef<INodeValueOutput<float>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuarticFloat);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuarticFloat TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuarticFloat easeInQuarticFloat = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuarticFloat());
		return easeInQuarticFloat as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuarticFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuarticFloat));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// Base count plus one for Time, matching the one extra slot resolved in
			// GetInputInternal; changing one without the other breaks index lookup.
			return base.NodeInputCount + 1;
		}

	}
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		if (index == 0)
		{
			return this.Time;
		}
		index -= 1;
		return null;
	}
	public override string NodeName => "Ease-In Quartic";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Time = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the base members and 3 is Time; 4 or a negative index throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => this.Time, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static EaseInQuarticFloat __New()
	{
		return new EaseInQuarticFloat();
	}
}
