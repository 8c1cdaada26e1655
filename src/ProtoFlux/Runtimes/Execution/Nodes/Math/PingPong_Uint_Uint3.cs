/*
 * Represents a ProtoFlux runtime node as a synced component producing a uint3 from a uint input N
 * and a uint3 input Length. One runtime node at a time is kept in TypedNodeInstance. Instantiate
 * creates it and refuses while one is present, AssociateInstanceInternal binds an existing node of
 * this exact type, and ClearInstance releases it. Inputs are found by asking the base class first,
 * then reading N and Length at local slots 0 and 1.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.PingPong")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class PingPong_Uint_Uint3 : ValueFunctionNode<ExecutionContext, uint3>
{
	public SyncRef<INodeValueOutput<uint>> N;

	public SyncRef<INodeValueOutput<uint3>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint3();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The as cast yields null for a null node or a mismatched type, and both cases fall
		// through to the ArgumentException below.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint3 typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint3;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		// This is reached only when the base lookup returned null. Here 0 maps to N and 1 to
		// Length; anything else is shifted down by two and reported as null.
		switch (index)
		{
		case 0:
			return N;
		case 1:
			return Length;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "PingPong";

	public PingPong_Uint_Uint3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<uint>>();
		Length = new SyncRef<INodeValueOutput<uint3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			4 => Length, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new wrapper with no runtime node attached. Instantiate or
	// AssociateInstanceInternal must follow before NodeInstance is non-null.
	public static PingPong_Uint_Uint3 __New()
	{
		return new PingPong_Uint_Uint3();
	}
}
