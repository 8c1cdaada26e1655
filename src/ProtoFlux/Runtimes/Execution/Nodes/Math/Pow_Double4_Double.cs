/*
 * Wraps the runtime Pow_Double4_Double node in a synced component that holds two input references:
 * N, which reads a double4 output, and Power, which reads a double output. Instantiate creates the
 * runtime node once, AssociateInstanceInternal adopts an existing one, and ClearInstance drops it
 * so Instantiate can run again. GetInputInternal shares one input index with the base class, and
 * GetSyncMember lists the two references after three inherited members. Both references are
 * assigned only in InitializeSyncMembers.
 */
using System;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Nodes.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using Awwdio;
using Elements.Assets;
using Elements.Data;
using Elements.Quantity;
using FrooxEngine.Store;
using SharpPipe;
using System.Net.Mail;
using FrooxEngine.UIX;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.Pow")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Pow_Double4_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double4>
{
	// Input 0 in GetInputInternal and sync member 3; it may only point at an output that produces
	// a double4.
	public SyncRef<INodeValueOutput<double4>> N;

	// Input 1 and sync member 4; it takes a scalar double, so it cannot be swapped with N.
	public SyncRef<INodeValueOutput<double>> Power;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double4_Double);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double4_Double TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Adds exactly two to the inherited count, matching the two cases in GetInputInternal, so
	// adding an input means changing both.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override string NodeName => "Pow";

	public override N Instantiate<N>()
	{
		// Calling this a second time without ClearInstance throws, so one component never holds
		// two runtime nodes.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double4_Double node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double4_Double();
		TypedNodeInstance = node;
		// The node is stored before the cast, so if N is an incompatible type the caller gets null
		// while TypedNodeInstance stays set.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double4_Double typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double4_Double));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class reads and may change the index first; on a null result the index counts
		// from this class's own inputs.
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return N;
		case 1:
			return Power;
		default:
			// For example, an index of 5 here becomes 3 and returns null, so a further caller
			// keeps counting past these two inputs.
			index -= 2;
			return null;
		}
	}

	public Pow_Double4_Double()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double4>>();
		Power = new SyncRef<INodeValueOutput<double>>();
	}

	// Only indices 0 to 4 are valid and any other index throws, so reordering the cases changes
	// which member each index names.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			4 => Power, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Pow_Double4_Double __New()
	{
		return new Pow_Double4_Double();
	}
}
