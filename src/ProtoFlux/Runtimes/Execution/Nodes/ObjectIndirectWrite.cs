/*
 * Binds the runtime indirect write node for T to a synced component whose connectable slots all
 * come from the generic base class. Only the runtime node handling and the member index table are
 * defined here, and InitializeSyncMembers adds nothing beyond the base.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions/Indirect" })]
public class ObjectIndirectWrite<T> : ObjectIndirectWrite<ExecutionContext, T>
{
	public new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWrite<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWrite<T>);

	public override N Instantiate<N>()
	{
		// Throws while a runtime node is still held; ClearInstance has to be called before a new
		// one can be created.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWrite<T>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Rejects any node that is not the matching runtime type, leaving the current instance
		// unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWrite<T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWrite<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Indirect Write";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The inherited OnWritten, OnFail, Variable and Value take indices 3 to 6 after the three
		// base members; index 7 or higher throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnWritten, 
			4 => OnFail, 
			5 => Variable, 
			6 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ObjectIndirectWrite<T> __New()
	{
		return new ObjectIndirectWrite<T>();
	}
}
