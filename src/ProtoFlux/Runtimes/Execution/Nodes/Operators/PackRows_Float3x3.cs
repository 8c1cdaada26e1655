/*
 * Wraps the runtime PackRows_Float3x3 node, which yields a float3x3 from three float3 inputs.
 * Input lookup runs through the base class and then through Row0 to Row2. Sync member lookup lists
 * the three base members before the rows, and NodeInputCount adds 3 to keep those in step. The
 * single runtime node lives in TypedNodeInstance from Instantiate or AssociateInstanceInternal
 * until ClearInstance.
 */
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
[GroupingAttribute("Core.Operators.PackRows")]
public class PackRows_Float3x3 : ValueFunctionNode<ExecutionContext, float3x3>
{
	public SyncRef<INodeValueOutput<float3>> Row0;

	public SyncRef<INodeValueOutput<float3>> Row1;

	public SyncRef<INodeValueOutput<float3>> Row2;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Float3x3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Float3x3 TypedNodeInstance { get; private set; }

	// Exposes the typed runtime node through the general INode view. It is null before
	// instantiation or association and after ClearInstance.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		// Prevents building a second runtime node for the same wrapper.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Float3x3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Float3x3();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Float3x3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Float3x3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Indices 0 to 2 select Row0 to Row2 directly.
		switch (index)
		{
		case 0:
			return Row0;
		case 1:
			return Row1;
		case 2:
			return Row2;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Pack Rows";

	public PackRows_Float3x3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Row0 = new SyncRef<INodeValueOutput<float3>>();
		Row1 = new SyncRef<INodeValueOutput<float3>>();
		Row2 = new SyncRef<INodeValueOutput<float3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Order matters to lookups by position: 3, 4 and 5 map to Row0, Row1 and Row2, and
		// anything past 5 throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Row0, 
			4 => Row1, 
			5 => Row2, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static PackRows_Float3x3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Float3x3();
	}
}
