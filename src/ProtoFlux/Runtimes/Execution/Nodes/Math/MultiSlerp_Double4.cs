/*
 * Maintains the inputs of the double4 Slerp runtime node as synced members: a list of references
 * to double4 outputs plus one reference to a float output. The runtime node is produced by
 * Instantiate or adopted through AssociateInstanceInternal, and TypedNodeInstance holds it until
 * ClearInstance. InitializeSyncMembers creates the fields returned by the lookups and
 * GetSyncMember, so it must come before them.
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
public class MultiSlerp_Double4 : ValueFunctionNode<ExecutionContext, double4>
{
	

	public SyncRefList<INodeValueOutput<double4>> Operands;

	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType { get; } = typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_Double4);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_Double4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// If an instance is already held, this throws rather than overwriting it. The as cast
		// means that asking for an unrelated N returns null, but the new instance is still stored.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var inst = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_Double4();
		this.TypedNodeInstance = inst;
		return inst as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_Double4 typedNode) this.TypedNodeInstance = typedNode;
		else throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_Double4)}");
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The index is by ref so that each level consumes its own slots. After the base, this
		// level takes one: a remaining 0 gives Lerp, and a remaining 1 gives null with 0 left for
		// the caller.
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
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<double4>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	/// <summary>
	/// The position of each member is fixed. persistent, updateOrder and EnabledField sit at 0 to
	/// 2, and Operands and Lerp at 3 and 4. Anything past 4, or any negative index, throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent, 
		1 => this.updateOrder, 
		2 => this.EnabledField, 
		3 => Operands, 
		4 => Lerp, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

public static MultiSlerp_Double4 __New() => new MultiSlerp_Double4();
}
