/*
 * Editor-side wrapper that splits a double3 value into three double outputs. The V reference
 * points at an upstream value output, and X, Y and Z are this node's own outputs. It pairs with a
 * separate runtime node of the same name, which Instantiate creates, AssociateInstanceInternal
 * attaches and ClearInstance drops. GetInputInternal and GetOutputInternal let the base class
 * claim its slots first, then map the remaining indices onto V and onto X, Y, Z. GetSyncMember
 * numbers the base members 0 to 2 and this class's members from 3.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Unpack3")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class Unpack_Double3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeValueOutput<double3>> V;

	public NodeValueOutput<double> X;

	public NodeValueOutput<double> Y;

	public NodeValueOutput<double> Z;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node may be held at a time, so ClearInstance has to run before a second
		// Instantiate.
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double3 unpack_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double3();
		TypedNodeInstance = unpack_Double;
		// The as cast yields null rather than throwing when N is not compatible with the runtime
		// node type.
		return unpack_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Once the base returns null, index 0 means the first slot after the base's inputs.
		if (index == 0)
		{
			return V;
		}
		// Subtracting this level's one input keeps the index relative for any further lookup.
		index--;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		INodeOutput result;
		if (outputInternal == null)
		{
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
			default:
				// With no base outputs, index 5 returns null and leaves index at 2, counted past
				// Z.
				index -= 3;
				return null;
			}
		}
		else
		{
			result = outputInternal;
		}
		return result;
	}

	public override string NodeName => "Unpack xyz";

	// Index 3 maps to V and 4 to 6 map to X, Y, Z; anything outside 0 to 6 throws.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => base.persistent, 
		1 => base.updateOrder, 
		2 => base.EnabledField, 
		3 => V, 
		4 => X, 
		5 => Y, 
		6 => Z, 
		_ => throw new global::System.ArgumentOutOfRangeException(), 
	};

	public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_Double3();
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are set up first; V, X, Y and Z stay null until this runs.
		base.InitializeSyncMembers();
		V = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.double3>>();
		X = new NodeValueOutput<double>();
		Y = new NodeValueOutput<double>();
		Z = new NodeValueOutput<double>();
	}
}
