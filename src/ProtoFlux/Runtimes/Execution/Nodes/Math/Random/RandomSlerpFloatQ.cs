/*
 * Synced engine-side wrapper for the runtime node of the same name, taking floatQ Min and Max
 * inputs and producing a floatQ. Instantiate builds and binds the runtime node once,
 * AssociateInstanceInternal binds one supplied from outside, and ClearInstance releases it.
 * NodeName is not overridden here, so the name comes from the base.
 */
using System;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;

using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Random")]
public class RandomSlerpFloatQ : ValueFunctionNode<ExecutionContext, floatQ>
{
	public SyncRef<INodeValueOutput<floatQ>> Min;

	public SyncRef<INodeValueOutput<floatQ>> Max;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomSlerpFloatQ);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomSlerpFloatQ TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throws while a node is still bound, so ClearInstance must come first.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomSlerpFloatQ obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomSlerpFloatQ();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomSlerpFloatQ randomSlerpFloatQ = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomSlerpFloatQ;
		if (randomSlerpFloatQ != null)
		{
			TypedNodeInstance = randomSlerpFloatQ;
			return;
		}
		// Any node of another type, or null, ends here.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomSlerpFloatQ)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		// The base class gets first claim on the index; Min and Max are checked only when the
		// result is null.
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Min;
		case 1:
			return Max;
		default:
			// Past Min and Max the index is lowered by 2, e.g. 4 leaves as 2.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Min = new SyncRef<INodeValueOutput<floatQ>>();
		Max = new SyncRef<INodeValueOutput<floatQ>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Only 0 to 4 are valid; 3 is Min and 4 is Max.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Min, 
			4 => Max, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static new RandomSlerpFloatQ __New()
	{
		return new RandomSlerpFloatQ();
	}
}
