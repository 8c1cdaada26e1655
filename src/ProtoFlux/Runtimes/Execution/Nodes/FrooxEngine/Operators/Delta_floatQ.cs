/*
 * Engine component for the runtime Delta_floatQ node, the floatQ form of DeltaBase, shown under
 * the name "Delta". It adds no inputs or sync members of its own, and GetSyncMember only orders
 * the inherited ones. The component holds at most one runtime node, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance.
 */
using Elements.Core;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Math")]
public class Delta_floatQ : DeltaBase<floatQ>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.Delta_floatQ);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.Delta_floatQ TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Fails with InvalidOperationException when TypedNodeInstance is already set, so call
	/// ClearInstance before creating a new node.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.Delta_floatQ()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.Delta_floatQ typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.Delta_floatQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Delta";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Value, inherited from DeltaBase, comes at index 3 after the three base members; other
	/// indices throw.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Value;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static Delta_floatQ __New()
	{
		return new Delta_floatQ();
	}
}
