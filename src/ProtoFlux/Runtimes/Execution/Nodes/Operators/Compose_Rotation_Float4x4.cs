/*
 * Engine-side wrapper for a value node with a float4x4 result and one input referencing a floatQ
 * output, Rotation. TypedNodeInstance holds the matching runtime node from the ProtoFlux
 * namespace, filled by Instantiate or AssociateInstanceInternal and emptied by ClearInstance.
 * Rotation comes after the base class's inputs in GetInputInternal and after three base members in
 * GetSyncMember.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ExecutionContext = ProtoFlux.Runtimes.Execution.ExecutionContext;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
[Grouping("Core.Math.Matrix.ComposeRotation")]
public class Compose_Rotation_Float4x4 : ValueFunctionNode<ExecutionContext, float4x4>
{
	public SyncRef<INodeValueOutput<floatQ>> Rotation;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_Rotation_Float4x4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_Rotation_Float4x4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses a second build while a runtime node is present. ClearInstance resets this.
		if ((TypedNodeInstance != null) ? true : false)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Assigns and returns the node in one expression. The cast to N yields null when the types
		// do not fit.
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_Rotation_Float4x4 typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_Rotation_Float4x4());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_Rotation_Float4x4 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_Rotation_Float4x4;
		// A wrong type or null throws ArgumentException, and TypedNodeInstance keeps its old
		// value.
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_Rotation_Float4x4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One input beyond the base: Rotation.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Only index 0 is handled, as Rotation. For example, 4 is lowered to 3 for whatever layer
		// reads next.
		if (index == 0)
		{
			return Rotation;
		}
		index--;
		return null;
	}

	public override string NodeName => "ComposeRotation";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Rotation = new SyncRef<INodeValueOutput<floatQ>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 2 hold base members and slot 3 holds Rotation. Other indices throw.
		return (ISyncMember)(index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Rotation, 
			_ => throw new ArgumentOutOfRangeException(), 
		});
	}

	// Static factory building a new instance of this wrapper.
	public static Operators.Compose_Rotation_Float4x4 __New()
	{
		return new Operators.Compose_Rotation_Float4x4();
	}
}
