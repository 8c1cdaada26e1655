/*
 * Binds a float Sigmoid runtime node to a synced component with two float value references, X and
 * E, kept in that order in both input and sync member lookups. The paired runtime node is created
 * once by Instantiate or adopted, and ClearInstance clears it.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Sigmoid")]
public class SigmoidFloat : ValueFunctionNode<ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float>> X;
	public SyncRef<INodeValueOutput<float>> E;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidFloat);

	// Null while no runtime node is paired; NodeInstance exposes the same object as INode.
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidFloat TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidFloat obj =  new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidFloat();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Anything not of the runtime SigmoidFloat type throws ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidFloat)?.ToString());
	}

	// Resets the pairing so Instantiate can run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Local index 0 is X and 1 is E. On a miss the index drops by 2, so a local 2 becomes 0 for
	// whatever is searched next.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return X;
			case 1:
				return E;
		}
		index -= 2;
		return null;
	}

	public override string NodeName => "Sigmoid";

	protected override void InitializeSyncMembers()
	{
		// X and E get new references after the base members, matching slots 3 and 4.
		base.InitializeSyncMembers();
		X = new SyncRef<INodeValueOutput<float>>();
		E = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return X;
			case 4: return E;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidFloat __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidFloat();
	}
}
