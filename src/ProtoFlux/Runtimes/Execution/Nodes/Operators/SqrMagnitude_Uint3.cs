/*
 * Wraps the runtime node of the same name so that it can live in the synced data model; the node
 * reads one uint3 vector through input A and yields a float. Instantiate builds a runtime
 * instance, or AssociateInstanceInternal attaches an existing one. ClearInstance drops the
 * instance so that either call can happen again. Inputs and sync members are found by index, and
 * this class's entries come after the base class's.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[global::FrooxEngine.GroupingAttribute("Core.Operators.SqrMagnitude")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class SqrMagnitude_Uint3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	// Reference to the uint3 output of the upstream node. A new, empty reference is made in
	// InitializeSyncMembers.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint3>> A;

    public override Type NodeType
    {
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Uint3);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Uint3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Uint3 temp = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Uint3();
		TypedNodeInstance = temp;
		// The instance is stored before the cast. If N is not a type the node converts to, the
		// caller receives null while TypedNodeInstance still holds the node.
		return temp as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only a node of this runtime type, or a subclass of it, is accepted. Anything else throws
		// ArgumentException and leaves the current instance as it was.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Uint3 typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Uint3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One more than the base count, matching the single own input that GetInputInternal returns.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef ret = base.GetInputInternal(ref index);
		if (ret != null)
		{
			return ret;
		}
		if (index == 0)
		{
			return A;
		}
		index -= 1;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "|V|<sup>2</sup>";

	/// <summary>
	/// Constructor
	/// </summary>
	public SqrMagnitude_Uint3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new System.ArgumentOutOfRangeException(), 
		};
	}

	public static SqrMagnitude_Uint3 __New()
	{
		return new SqrMagnitude_Uint3();
	}
}
