/*
 * Connects a ProtoFlux runtime node to a synced component whose uint4 result depends on a uint
 * input N and a uint4 input Length. TypedNodeInstance records the attached node. Instantiate and
 * AssociateInstanceInternal set it, ClearInstance resets it, and NodeInstance exposes it through
 * the untyped INode interface. GetInputInternal and NodeInputCount add N and Length after the base
 * inputs, and GetSyncMember places them after the three inherited members.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.PingPong")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class PingPong_Uint_Uint4 : ValueFunctionNode<ExecutionContext, uint4>
{
	public SyncRef<INodeValueOutput<uint>> N;

	public SyncRef<INodeValueOutput<uint4>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Inside this method, N refers to the generic type parameter rather than the input
			// field. A repeated call throws until ClearInstance resets the slot.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint4();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint4 typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint4;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint_Uint4));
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
		switch (index)
		{
		case 0:
			return N;
		case 1:
			return Length;
		default:
			// Indices beyond the two inputs come back lowered by two with null, so a caller can
			// continue past this class; 4 arriving here leaves as 2.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "PingPong";

	public PingPong_Uint_Uint4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<uint>>();
		Length = new SyncRef<INodeValueOutput<uint4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The order here must match slot numbering: 0 to 2 are inherited and 3 and 4 are the
		// inputs. Any other index throws.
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

	public static PingPong_Uint_Uint4 __New()
	{
		return new PingPong_Uint_Uint4();
	}
}
