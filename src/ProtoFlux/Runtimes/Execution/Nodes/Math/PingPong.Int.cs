/*
 * Exposes the runtime PingPong_Int_Int4 node to the engine as a synced component whose output is
 * an int4, with an int fed through N and an int4 fed through Length. The component either creates
 * its runtime node or adopts an existing one, and keeps it in TypedNodeInstance until
 * ClearInstance runs. Input and sync-member lookups place N and Length after the members the base
 * class reports.
 */
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Math;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion;
using Elements.Core;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Math")]
[Grouping("Core.Math.PingPong")]
public class PingPong_Int_Int4 : ValueFunctionNode<ExecutionContext, int4>
{
	/// <summary>
	/// Scalar int input, while Length and the output are int4.
	/// </summary>
	public SyncRef<INodeValueOutput<int>> N;

	public SyncRef<INodeValueOutput<int4>> Length;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Int_Int4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Int_Int4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Allows only one runtime node per component, so ClearInstance must run before a second
		// call or this throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Int_Int4 result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Int_Int4());
		// The node is stored before this cast, so TypedNodeInstance is set even when the as cast
		// yields null because the node is not an N.
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Int_Int4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Reached for any node that is not this runtime class; the current instance is left
		// unchanged.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Int_Int4)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// The base call has already lowered index by its own input count. For example, 1 selects
		// Length, while 5 falls to default and leaves 3 for the next lookup.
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

	public PingPong_Int_Int4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<int>>();
		Length = new SyncRef<INodeValueOutput<int4>>();
	}

	/// <summary>
	/// Slots 0 to 2 hold the base members and slots 3 and 4 hold the inputs; any other index
	/// throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return N;
		case 4:
			return Length;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static PingPong_Int_Int4 __New()
	{
		return new PingPong_Int_Int4();
	}
}
