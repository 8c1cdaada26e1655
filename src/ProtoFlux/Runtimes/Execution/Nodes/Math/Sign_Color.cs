/*
 * Wraps a runtime Sign node over the color type with a single color value reference, N, and tags
 * it for the ColorManagement feature upgrade with the names Color and ColorX. Its member layout
 * matches Sign_ColorX: N is input 0 and sync slot 3.
 */
using System;
using FrooxEngine;
using Elements.Core;
using Elements.Data;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Sign")]
[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
public class Sign_Color : ValueFunctionNode<ExecutionContext, Elements.Core.color>
{
	public SyncRef<INodeValueOutput<Elements.Core.color>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Color);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Color TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Instantiates only once; a repeat call throws InvalidOperationException until ClearInstance
	// runs.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Color obj =  new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Color();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Color typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Color)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// N is local input 0 once the inherited inputs miss; otherwise the index drops by 1, so a
	// local 1 becomes 0.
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
		N = new SyncRef<INodeValueOutput<Elements.Core.color>>();
	}

	// N is sync slot 3, the same as in Sign_ColorX.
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

	// No runtime node is created here.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Color __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Color();
	}
}
