/*
 * Wraps a ProtoFlux runtime node as a synced component with a uint4 result, fed by a uint4 input N
 * and a single uint input Length. TypedNodeInstance is the one link to the runtime node.
 * Instantiate fills it with a new node, AssociateInstanceInternal fills it with a supplied node
 * after a type check, and ClearInstance resets it to null. The two inputs appear after the base
 * class's inputs in GetInputInternal and after persistent, updateOrder and EnabledField in
 * GetSyncMember.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.PingPong")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class PingPong_Uint4_Uint : ValueFunctionNode<ExecutionContext, uint4>
{
	public SyncRef<INodeValueOutput<uint4>> N;

	public SyncRef<INodeValueOutput<uint>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint4_Uint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint4_Uint TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The instance is stored before the cast, so TypedNodeInstance is set even when the
		// requested type N does not match and the returned value is null.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint4_Uint instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint4_Uint();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint4_Uint pingPong_Uint4_Uint = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint4_Uint;
		if (pingPong_Uint4_Uint != null)
		{
			TypedNodeInstance = pingPong_Uint4_Uint;
			return;
		}
		// A null node or any other node type ends here, and the current TypedNodeInstance is left
		// as it was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint4_Uint));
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
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "PingPong";

	public PingPong_Uint4_Uint()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<uint4>>();
		Length = new SyncRef<INodeValueOutput<uint>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 2 belong to the base members and 3 and 4 to the inputs. Any other index,
		// including a negative one, throws ArgumentOutOfRangeException.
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

	public static PingPong_Uint4_Uint __New()
	{
		return new PingPong_Uint4_Uint();
	}
}
