/*
 * Wraps the runtime Pow_Double_Double3 node in a synced component whose N reference reads a scalar
 * double output and whose Power reference reads a double3 output. The runtime node reaches
 * TypedNodeInstance either from Instantiate, which throws if one is already held, or from
 * AssociateInstanceInternal, which checks its exact type. ClearInstance empties it again.
 * GetInputInternal and GetSyncMember give the two references fixed positions after the inherited
 * members, and InitializeSyncMembers creates them after the base members.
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
public class Pow_Double_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double3>
{
	// Input 0 and sync member 3; it carries a single double.
	public SyncRef<INodeValueOutput<double>> N;

	// Input 1 and sync member 4; it accepts only an output that produces a double3.
	public SyncRef<INodeValueOutput<double3>> Power;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// The extra two inputs are N and Power; this count has to stay in step with GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override string NodeName => "Pow";

	public override N Instantiate<N>()
	{
		// Throws if a runtime node is already held, so a node cannot be silently replaced without
		// ClearInstance first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double3();
		TypedNodeInstance = node;
		// The `as` cast gives null for an incompatible N even though the new node has already been
		// stored.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double3 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// Only the matching runtime type is adopted; anything else throws ArgumentException.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double_Double3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class looks at the index first and may shrink it; a null result passes the
		// adjusted index on to the cases below.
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
			// Subtracting two hands any larger index on relative to the next owner: for example, 4
			// becomes 2 and returns null.
			index -= 2;
			return null;
		}
	}

	public Pow_Double_Double3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double>>();
		Power = new SyncRef<INodeValueOutput<double3>>();
	}

	// Reordering this switch changes which member each index names, and any index outside 0 to 4
	// throws.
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

	public static Pow_Double_Double3 __New()
	{
		return new Pow_Double_Double3();
	}
}
