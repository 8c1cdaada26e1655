/*
 * Wraps a runtime Round node for float2 as a synced component with one referenced input, N. The
 * wrapper owns at most one paired runtime node: Instantiate creates it, AssociateInstanceInternal
 * adopts an existing one, and ClearInstance releases it.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Round")]
public class Round_Float2 : ValueFunctionNode<ExecutionContext, Elements.Core.float2>
{
	public SyncRef<INodeValueOutput<Elements.Core.float2>> N;

	// global:: is needed here because inside this namespace a bare ProtoFlux would resolve to
	// FrooxEngine.ProtoFlux, not to the runtime node's namespace.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float2);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// A second call throws until ClearInstance resets TypedNodeInstance to null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float2 obj =  new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float2();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Inherited inputs are tried first. If none matches, index is treated as local to this class:
	// 0 gives N, and any other value is reduced by 1 before null is returned, so a local 3 leaves
	// as 2.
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

	public override string NodeName => "Round";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<Elements.Core.float2>>();
	}

	// Slots 0 to 2 are the inherited members and 3 is N; any other index throws.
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float2();
	}
}
