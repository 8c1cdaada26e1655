/*
 * Pairs a synced component with a runtime Clamp01_Double node and gives it one double input, N.
 * The runtime node is either made fresh by Instantiate or attached by AssociateInstanceInternal,
 * and is reached afterwards through TypedNodeInstance or, untyped, through NodeInstance. Input and
 * sync-member lookups both count N last, after the inherited entries.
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
[Grouping("Core.Math.Clamp01")]
public class Clamp01_Double : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
	// Null until InitializeSyncMembers creates it.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// N in this signature is a type parameter that hides the field; as returns null when the
	// created node is not an N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double clamp01_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double();
		TypedNodeInstance = clamp01_Double;
		return clamp01_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Counts the single double input on top of the inherited inputs.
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

	public override string NodeName => "Clamp01";

	public Clamp01_Double()
	{
	}

	// The base members are set up before N is created here.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
	}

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

	// Creates an unbound component; no runtime node exists until Instantiate is called.
	public static Clamp01_Double __New()
	{
		return new Clamp01_Double();
	}
}
