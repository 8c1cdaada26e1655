/*
 * Engine-side wrapper for a value node that produces a double4x4 from three referenced outputs: a
 * double3 Position, a doubleQ Rotation and a double3 Scale. Instantiate builds the matching
 * runtime node from the ProtoFlux namespace, or AssociateInstanceInternal adopts an existing one.
 * Either way it is kept in TypedNodeInstance until ClearInstance empties it. The three inputs sit
 * after the base class's members when looked up, both as node inputs and as sync members.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ExecutionContext = ProtoFlux.Runtimes.Execution.ExecutionContext;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
[Grouping("Core.Math.Marix.ComposeTRS")]
public class ComposeTRS_Double4x4 : ValueFunctionNode<ExecutionContext, double4x4>
{
	public SyncRef<INodeValueOutput<double3>> Position;

	public SyncRef<INodeValueOutput<doubleQ>> Rotation;

	public SyncRef<INodeValueOutput<double3>> Scale;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ComposeTRS_Double4x4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ComposeTRS_Double4x4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against building a second runtime node while one is held. ClearInstance must run
		// first.
		if ((TypedNodeInstance != null) ? true : false)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Assignment and return happen in one step. If N cannot hold this node type, the caller
		// receives null instead of an exception.
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ComposeTRS_Double4x4 typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ComposeTRS_Double4x4());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ComposeTRS_Double4x4 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ComposeTRS_Double4x4;
		// Only an instance of the same-named runtime type is accepted. Anything else, including
		// null, throws and does not touch TypedNodeInstance.
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ComposeTRS_Double4x4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The count grows by three for Position, Rotation and Scale, matching the cases in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Indices 0, 1 and 2 map to Position, Rotation and Scale. For example, 4 is not handled
		// here and leaves as 1 for the next layer to read.
		switch (index)
		{
		case 0:
			return Position;
		case 1:
			return Rotation;
		case 2:
			return Scale;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "ComposeTRS";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Position = new SyncRef<INodeValueOutput<double3>>();
		Rotation = new SyncRef<INodeValueOutput<doubleQ>>();
		Scale = new SyncRef<INodeValueOutput<double3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed order: persistent, updateOrder and EnabledField at 0 to 2, then Position, Rotation
		// and Scale at 3 to 5. Out-of-range indices throw.
		return (ISyncMember)(index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Position, 
			4 => Rotation, 
			5 => Scale, 
			_ => throw new ArgumentOutOfRangeException(), 
		});
	}

	// Static factory that builds a new instance of this wrapper.
	public static Operators.ComposeTRS_Double4x4 __New()
	{
		return new Operators.ComposeTRS_Double4x4();
	}
}
