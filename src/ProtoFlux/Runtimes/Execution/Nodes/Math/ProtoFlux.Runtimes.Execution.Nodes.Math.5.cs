/*
 * Wraps the runtime node type MultiCosineLerp_Float3 as a synced component: Operands holds
 * references to float3 outputs and Lerp a reference to one float output. Instantiate creates the
 * runtime node or AssociateInstanceInternal adopts one; TypedNodeInstance keeps it until
 * ClearInstance. Index lookups consult the base class first, then hand out Lerp as single-input
 * slot 0 and Operands as list slot 0.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.MultiCosineLerp")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class MultiCosineLerp_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3>
{
	// References to float3 outputs; list slot 0 after the base class's lists.
	public SyncRefList<INodeValueOutput<float3>> Operands;

	// Reference to a float output; single-input slot 0 after the base class's inputs.
	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Float3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Float3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Refuses to create a second node while one is bound; the new node is stored before being
	// returned as N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Float3 multiCosineLerp_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Float3();
		TypedNodeInstance = multiCosineLerp_Float;
		return multiCosineLerp_Float as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Binds a MultiCosineLerp_Float3 (or subclass); any other node throws ArgumentException
		// naming the expected type.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Float3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Float3)?.ToString());
	}

	// Clearing allows a later Instantiate to succeed.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One extra input (Lerp) and one extra list (Operands) beyond the base counts, matching the
	// lookups below.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Example: base yields null and index is 0, so Lerp; index 1 decrements to 0 and null
		// tells the caller this level has no match.
		if (index == 0)
		{
			return Lerp;
		}
		index--;
		return null;
	}

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "Cosine Lerp";

	public MultiCosineLerp_Float3()
	{
	}

	// Base members come first; Operands and Lerp are null until created here.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<float3>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	// Base members at 0 to 2, Operands at 3, Lerp at 4; out-of-range indices throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			4 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static MultiCosineLerp_Float3 __New()
	{
		return new MultiCosineLerp_Float3();
	}
}
