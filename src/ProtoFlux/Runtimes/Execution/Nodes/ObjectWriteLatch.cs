/*
 * Binds the runtime write latch node for T to a synced component whose slots are all inherited
 * from the generic base class. Only the handling of the runtime node and the index table of
 * members are defined here; InitializeSyncMembers adds nothing beyond the base.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions" })]
public class ObjectWriteLatch<T> : ObjectWriteLatch<ExecutionContext, T>
{
	public new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWriteLatch<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWriteLatch<T>);

	public override N Instantiate<N>()
	{
		// Throws while a runtime node is still held; ClearInstance has to be called before
		// creating another.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWriteLatch<T>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type throws, leaving the current instance unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWriteLatch<T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectWriteLatch<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Write Latch";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Eight inherited members follow the base three: OnSet, OnReset and OnFail, then Set and
		// Reset, then Variable, SetValue and ResetValue at 8 to 10; index 11 or higher throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnSet, 
			4 => OnReset, 
			5 => OnFail, 
			6 => Set, 
			7 => Reset, 
			8 => Variable, 
			9 => SetValue, 
			10 => ResetValue, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ObjectWriteLatch<T> __New()
	{
		return new ObjectWriteLatch<T>();
	}
}
