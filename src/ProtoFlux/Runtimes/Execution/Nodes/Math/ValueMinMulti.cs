/*
 * Holds the synchronized side of a node shown as "Min" that takes a variable-length list of inputs
 * instead of fixed ones, generic over an unmanaged T. InitializeSyncMembers creates the Operands
 * list, which is exposed both as the single input list this class adds and as sync member 3. The
 * runtime counterpart of the same-named ProtoFlux.Runtimes type is built once by Instantiate or
 * attached by AssociateInstanceInternal, and ClearInstance releases it.
 */
using System;
using Elements.Data;
using ProtoFlux.Core;
using ExecutionContext = ProtoFlux.Runtimes.Execution.ExecutionContext;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[GenericTypes(GenericTypesAttribute.Group.Math)]
[Grouping("Core.Math.MultiMin")]
[FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
public class ValueMinMulti<T> : ValueFunctionNode<ExecutionContext, T> where T : unmanaged
{
	// List of links to operand outputs. Its length is the number of operands.
	public SyncRefList<INodeValueOutput<T>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMinMulti<T>);

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMinMulti<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMinMulti<T> TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a runtime node is already held, so Instantiate runs once per ClearInstance.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMinMulti<T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMinMulti<T>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMinMulti<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMinMulti<T>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Exactly one input list is added on top of whatever base declares.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	// Base lists are resolved first through the ref index. If base gives null, 0 returns Operands,
	// and any other value is reduced by one so the count stays consistent. For example, 1 leaves
	// as 0.
	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList input = base.GetInputListInternal(ref index);
		if (input != null)
		{
			return input;
		}
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "Min";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new global::FrooxEngine.SyncRefList<INodeValueOutput<T>>();
	}

	// Operands sits at slot 3, after the three inherited members. Indices past 3 throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ValueMinMulti<T> __New()
	{
		return new ValueMinMulti<T>();
	}
}
