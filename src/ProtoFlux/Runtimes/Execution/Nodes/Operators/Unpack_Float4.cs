/*
 * Editor-side wrapper that splits a float4, referenced through V, into four float outputs: X, Y, Z
 * and W. Its lifecycle centres on one runtime node held in TypedNodeInstance, which Instantiate
 * creates, AssociateInstanceInternal attaches from outside, and ClearInstance resets so it can be
 * created again. GetInputInternal and GetOutputInternal first let the base class resolve its own
 * slots. Only after that do they map the remaining index onto V or onto the four component
 * outputs. GetSyncMember uses a fixed numbering that follows the same order.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Unpack4")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Unpack_Float4 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeValueOutput<float4>> V;

	public NodeValueOutput<float> X;

	public NodeValueOutput<float> Y;

	public NodeValueOutput<float> Z;

	public NodeValueOutput<float> W;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node is allowed; call ClearInstance first to create a new one.
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float4 unpack_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float4();
		TypedNodeInstance = unpack_Float;
		return unpack_Float as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Binding fails with ArgumentException for a node of any other type, and the previous
		// instance is kept.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 4;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// A zero index, relative to the end of the base's inputs, selects V; otherwise one is
		// subtracted for that single input.
		if (index == 0)
		{
			return V;
		}
		index--;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		INodeOutput result;
		if (outputInternal == null)
		{
			// Example with no base outputs: index 2 gives Z, while index 7 returns null and leaves
			// index at 3.
			switch (index)
			{
			case 0:
				result = X;
				break;
			case 1:
				result = Y;
				break;
			case 2:
				result = Z;
				break;
			case 3:
				result = W;
				break;
			default:
				index -= 4;
				return null;
			}
		}
		else
		{
			result = outputInternal;
		}
		return result;
	}

	public override string NodeName => "Unpack xyzw";

	// V is at 3 and the outputs at 4 to 7, after the three base members; an out-of-range index
	// throws.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => base.persistent, 
		1 => base.updateOrder, 
		2 => base.EnabledField, 
		3 => V, 
		4 => X, 
		5 => Y, 
		6 => Z, 
		7 => W, 
		_ => throw new global::System.ArgumentOutOfRangeException(), 
	};

	// Creates a bare wrapper; no runtime node exists until Instantiate or
	// AssociateInstanceInternal runs.
	public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Float4();
	}

	protected override void InitializeSyncMembers()
	{
		// The base class initialises its members first; V, X, Y, Z and W are null until this
		// point.
		base.InitializeSyncMembers();
		V = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.float4>>();
		X = new NodeValueOutput<float>();
		Y = new NodeValueOutput<float>();
		Z = new NodeValueOutput<float>();
		W = new NodeValueOutput<float>();
	}
}
