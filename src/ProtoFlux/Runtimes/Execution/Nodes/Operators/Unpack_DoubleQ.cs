/*
 * Editor-side wrapper that exposes the four stored components of a doubleQ as separate double
 * outputs named X, Y, Z and W. It shares the Unpack4 grouping and the "Unpack xyzw" display name
 * with the four-component vector unpackers, and differs only in the input type held by V. A
 * matching runtime node is created once by Instantiate, can instead be attached by
 * AssociateInstanceInternal, and is released by ClearInstance. The index-based lookups give
 * base-class slots priority, then resolve V as the only input and the four outputs in X, Y, Z, W
 * order.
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
public class Unpack_DoubleQ : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeValueOutput<doubleQ>> V;

	public NodeValueOutput<double> X;

	public NodeValueOutput<double> Y;

	public NodeValueOutput<double> Z;

	public NodeValueOutput<double> W;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_DoubleQ);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_DoubleQ TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// The guard allows a single instance; after ClearInstance sets it back to null,
		// Instantiate can run again.
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_DoubleQ unpack_DoubleQ = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_DoubleQ();
		TypedNodeInstance = unpack_DoubleQ;
		// If N cannot hold the runtime node, the caller receives null while the node is still kept
		// in TypedNodeInstance.
		return unpack_DoubleQ as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The pattern match both checks the type and captures the typed reference in one step.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_DoubleQ typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_DoubleQ));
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
		// Index 0 here is the first slot after the base's inputs; past it, one is subtracted for
		// this level's single input.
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
				// Unmatched indices lose this level's four outputs, so 5 comes back as 1, with
				// null returned.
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

	// The fixed numbering puts V at 3 and X, Y, Z, W at 4 to 7; values beyond 7 or below 0 throw.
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

	public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_DoubleQ __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Unpack_DoubleQ();
	}

	protected override void InitializeSyncMembers()
	{
		// The base initialisation runs first; this class's members stay null until it completes.
		base.InitializeSyncMembers();
		V = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.doubleQ>>();
		X = new NodeValueOutput<double>();
		Y = new NodeValueOutput<double>();
		Z = new NodeValueOutput<double>();
		W = new NodeValueOutput<double>();
	}
}
