/*
 * Wraps a double2 Sign runtime node as a synced component with one double2 value reference, N. It
 * keeps at most one paired runtime node, set by Instantiate or AssociateInstanceInternal and
 * dropped by ClearInstance. Lookups place N after the inherited inputs and sync members.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Sign")]
public class Sign_Double2 : ValueFunctionNode<ExecutionContext, Elements.Core.double2>
{
	public SyncRef<INodeValueOutput<Elements.Core.double2>> N;

	// Must name the same runtime type that Instantiate builds and AssociateInstanceInternal
	// checks.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double2);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double2 obj =  new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double2();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double2)?.ToString());
	}

	// Only drops the reference; Instantiate may then create a new runtime node.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Inherited inputs are asked first; if none matches, the index is local, so 0 maps to N and
	// others drop by 1. For example, a local 1 returns null and leaves as 0.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return N;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Sign";

	protected override void InitializeSyncMembers()
	{
		// Base members are set up first, then N, whose sync slot is 3.
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<Elements.Core.double2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return N;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	// Returns a new wrapper with TypedNodeInstance still null.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double2();
	}
}
