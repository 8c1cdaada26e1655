/*
 * Wraps a double Sign runtime node as a synced component with one double value reference, N,
 * placed after the inherited entries in both input and sync member lookups. TypedNodeInstance
 * holds the paired runtime node from creation or adoption until ClearInstance.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Sign")]
public class Sign_Double : ValueFunctionNode<ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double);

	// Concrete-typed view of the paired runtime node; it is null before Instantiate or
	// association.
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already paired; otherwise it creates, stores and returns the runtime
	// node, cast with as.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double obj =  new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Counts N on top of the inherited inputs.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// Local 0 returns N; on a miss the index drops by 1, so a local 4 returns null with index 3.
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
				return N;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Sign";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double>>();
	}

	// The slot order is persistent, updateOrder, EnabledField, then N.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return N;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	// Returns a bare wrapper with no runtime node.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double();
	}
}
