/*
 * Binds a float3 Round runtime node to a synced component whose only own input is the reference N.
 * Input and sync member lookups both place N after the inherited entries. TypedNodeInstance holds
 * the single paired runtime node from Instantiate or association until ClearInstance.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Round")]
public class Round_Float3 : ValueFunctionNode<ExecutionContext, Elements.Core.float3>
{
	public SyncRef<INodeValueOutput<Elements.Core.float3>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float3);

	// Hides the base property with the concrete type; only this class's methods set it, and it is
	// null before instantiation.
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float3 obj =  new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float3();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Any other node type throws ArgumentException and keeps the existing instance.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Keep this +1 in step with the single case and the index -= 1 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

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
		// Base members are set up first, and then N gets its new reference object.
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<Elements.Core.float3>>();
	}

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

	// Returns a bare wrapper; no runtime node exists until Instantiate or
	// AssociateInstanceInternal.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Round_Float3();
	}
}
