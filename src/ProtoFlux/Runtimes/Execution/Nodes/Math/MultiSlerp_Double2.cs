/*
 * Exposes the inputs of the double2 Slerp runtime node as synced members: a list of double2 output
 * references and a single float output reference. The runtime node is either created by
 * Instantiate or attached by AssociateInstanceInternal, and it is held in TypedNodeInstance until
 * ClearInstance. InitializeSyncMembers creates the fields that the lookups and GetSyncMember
 * return, so it must run before them.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Data;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
[Grouping("Core.Math.MultiSlerp")]
public class MultiSlerp_Double2 : ValueFunctionNode<ExecutionContext, double2>
{
	

	public SyncRefList<INodeValueOutput<double2>> Operands;

	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType { get; } = typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_Double2);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_Double2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var inst = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_Double2();
		this.TypedNodeInstance = inst;
		return inst as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// If the node is of any other type, this throws ArgumentException and the previously
		// stored instance is left unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_Double2 typedNode) this.TypedNodeInstance = typedNode;
		else throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_Double2)}");
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Both counts add one to the base count. This keeps them in step with GetInputInternal and
	/// GetInputListInternal, each of which exposes exactly one extra slot.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var result = base.GetInputInternal(ref index);
		if (result != null) return result;
		if (index == 0) return Lerp;
		index -= 1;
		return null;
	}

	protected override ISyncList GetInputListInternal(ref int index)
	{
		var result = base.GetInputListInternal(ref index);
		if (result != null) return result;
		if (index == 0) return Operands;
		index -= 1;
		return null;
	}

	public override string NodeName { get; } = "Slerp";

	protected override void InitializeSyncMembers()
	{
		// Base members are set up first. Operands and Lerp exist only after this call, so
		// GetSyncMember called before it would return null for indices 3 and 4.
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<double2>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent, 
		1 => this.updateOrder, 
		2 => this.EnabledField, 
		3 => Operands, 
		4 => Lerp, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

public static MultiSlerp_Double2 __New() => new MultiSlerp_Double2();
}
