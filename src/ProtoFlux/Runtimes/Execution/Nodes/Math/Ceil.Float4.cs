/*
 * Binds a synced component to a runtime Ceil_Float4 node from the
 * ProtoFlux.Runtimes.Execution.Nodes.Math namespace and gives it a single float4 input, N.
 * NodeType names the runtime type, and NodeInstance exposes whichever node is bound.
 * NodeInputCount and GetInputInternal let callers walk the inputs by index, with N following the
 * inherited ones.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

#pragma warning disable CS0109
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Ceil")]
public class Ceil_Float4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float4>
{
	// The float4 input; InitializeSyncMembers assigns it after the base members.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float4>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float4 ceil_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float4();
		TypedNodeInstance = ceil_Float;
		return ceil_Float as N;
	}

	// Unlike Instantiate, this does not check for a node already bound, so a matching node simply
	// replaces it.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One more than the base reports, counting N.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index--;
		return null;
	}

	public override string NodeName => "Ceil";

	public Ceil_Float4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float4>>();
	}

	// Positions are fixed: the three inherited members take 0 to 2 and N is 3. Any other index,
	// negative ones included, throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new component with no runtime node bound; TypedNodeInstance stays null until
	// Instantiate or AssociateInstanceInternal sets it.
	public static Ceil_Float4 __New()
	{
		return new Ceil_Float4();
	}
}
