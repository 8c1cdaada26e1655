/*
 * Binds a colorX Sign runtime node to a synced component with one referenced input, N. Instantiate
 * creates and stores the single runtime node, and AssociateInstanceInternal adopts an existing one
 * of the right type. ClearInstance frees the slot so either can be used again.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Sign")]
public class Sign_ColorX : ValueFunctionNode<ExecutionContext, Elements.Core.colorX>
{
	public SyncRef<INodeValueOutput<Elements.Core.colorX>> N;

	// global:: selects the root ProtoFlux namespace, since a bare ProtoFlux here would mean
	// FrooxEngine.ProtoFlux.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_ColorX);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_ColorX TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_ColorX obj =  new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_ColorX();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// A wrong node type throws and leaves TypedNodeInstance as it was.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_ColorX typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_ColorX)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// There is one own input, and GetInputInternal must reduce the index by the same 1.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// Inherited inputs are asked first; if none matches, the index is local, so 0 yields N and a
	// local 2 returns null with index 1.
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
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<Elements.Core.colorX>>();
	}

	// Out-of-range indices, including negative ones, throw ArgumentOutOfRangeException.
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_ColorX __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_ColorX();
	}
}
