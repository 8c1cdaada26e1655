/*
 * Keeps a synced component in step with a runtime Clamp01_Double4 node and provides one double4
 * input, N. A node is bound by Instantiate or AssociateInstanceInternal and unbound by
 * ClearInstance. NodeInputCount and GetInputInternal extend the base's input list by N, and
 * GetSyncMember lists N after three inherited members.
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
public class Clamp01_Double4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double4>
{
	// The double4 input; null until InitializeSyncMembers assigns it.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double4>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double4 clamp01_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double4();
		TypedNodeInstance = clamp01_Double;
		return clamp01_Double as N;
	}

	// Accepts only a Clamp01_Double4 runtime node; any other node, or null, throws
	// ArgumentException and leaves the current binding unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Clamp01_Double4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base inputs plus N.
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

	public Clamp01_Double4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double4>>();
	}

	// The order persistent, updateOrder, EnabledField, N gives each member a fixed index from 0 to
	// 3; anything else throws ArgumentOutOfRangeException.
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

	public static Clamp01_Double4 __New()
	{
		return new Clamp01_Double4();
	}
}
