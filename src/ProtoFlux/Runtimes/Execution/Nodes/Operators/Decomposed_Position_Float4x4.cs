/*
 * Exposes the runtime DecomposedPosition node for float4x4 matrices as a synchronized component
 * with one input, A, and a float3 result. TypedNodeInstance holds the runtime node from
 * Instantiate or AssociateInstanceInternal until ClearInstance. The index lookups place A directly
 * after the inputs and members that the base class supplies.
 */
using System;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Math.Matrix.DecomposedPosition")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
public class Decomposed_Position_Float4x4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float3>
{
	public SyncRef<INodeValueOutput<Elements.Core.float4x4>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Position_Float4x4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Position_Float4x4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a runtime node is already held, so ClearInstance has to run first. The new node is
	// stored before the cast to N, which yields null for an incompatible N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Position_Float4x4 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Position_Float4x4();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Position_Float4x4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Position_Float4x4)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One more than the base count, which matches the single extra case in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		index--;
		return null;
	}

	public override string NodeName => "DecomposedPosition";

	// The base members are set up before A. Until this runs, A is null.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<Elements.Core.float4x4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Decomposed_Position_Float4x4 __New()
	{
		return new Decomposed_Position_Float4x4();
	}
}
