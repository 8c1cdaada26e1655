/*
 * Wraps the runtime Pow_Double_Double2 node in a synced component with two input references: N
 * reads a scalar double output and Power reads a double2 output. Instantiate creates the runtime
 * node and refuses to create a second one, AssociateInstanceInternal accepts only this exact
 * runtime type, and ClearInstance releases the node. Inputs use one index that the base class
 * consumes first, and the sync member order puts the three inherited members ahead of N and Power.
 * Both references are first assigned in InitializeSyncMembers.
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
public class Pow_Double_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double2>
{
	// Input 0 and sync member 3; it holds a scalar double, while the other input carries the
	// vector.
	public SyncRef<INodeValueOutput<double>> N;

	// Input 1 and sync member 4; it must point at an output that produces a double2.
	public SyncRef<INodeValueOutput<double2>> Power;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// The added two must match the cases in GetInputInternal and the references created in
	// InitializeSyncMembers.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override string NodeName => "Pow";

	public override N Instantiate<N>()
	{
		// Guards against replacing a live runtime node; ClearInstance has to run before another
		// Instantiate.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double2();
		TypedNodeInstance = node;
		// If N is not compatible, the `as` cast yields null, but the node is already stored in
		// TypedNodeInstance.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double2 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// A node of any other type throws here and leaves the current instance as it was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base inputs come first; when the base returns null, an index of 0 or 1 means N or
		// Power.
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
			// The index leaves reduced by two, so a caller that asked for index 3 at this point
			// sees 1 and can keep counting.
			index -= 2;
			return null;
		}
	}

	public Pow_Double_Double2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double>>();
		Power = new SyncRef<INodeValueOutput<double2>>();
	}

	// Index 3 is N and index 4 is Power, after the inherited members at 0 to 2; any other index
	// throws ArgumentOutOfRangeException.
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

	public static Pow_Double_Double2 __New()
	{
		return new Pow_Double_Double2();
	}
}
