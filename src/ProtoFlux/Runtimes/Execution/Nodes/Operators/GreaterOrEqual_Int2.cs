/*
 * Exposes a same-named runtime node as a component whose inputs A and B reference int2 outputs and
 * whose value is a bool2. One runtime node lives in TypedNodeInstance, created by Instantiate,
 * adopted by AssociateInstanceInternal or cleared by ClearInstance. Sync members and inputs are
 * both indexed after the base class's own.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

#pragma warning disable CS0109 // Член скрывает унаследованные члены; отсутствует ключевое слово new
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.GreaterOrEqual")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class GreaterOrEqual_Int2 : ValueFunctionNode<ExecutionContext, bool2>
{
	public SyncRef<INodeValueOutput<int2>> A;
	public SyncRef<INodeValueOutput<int2>> B;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Int2);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Int2 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Guards against double creation: a held node makes it throw, and only ClearInstance lets it
	// run again.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Int2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Int2();
		TypedNodeInstance = node;
		return node as N;
	}
	// Rejects any other node type with ArgumentException, keeping the current instance; an
	// accepted node replaces whatever was held.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Int2 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Int2));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 2;
	// Indexes after the base's inputs; when the base returns null, 0 and 1 select A and B, and
	// other values shrink by 2, e.g. 2 becomes 0.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef val = base.GetInputInternal(ref index);
		if (val != null)
		{
			return val;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}
	public override bool? OverrideOverviewMode => true;
	public override string NodeName => "≥";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int2>>();
		B = new SyncRef<INodeValueOutput<int2>>();
	}
	// For index -2, the uint cast yields 4294967294, which falls to the throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return (uint)index switch
		{
			0u => persistent, 
			1u => updateOrder, 
			2u => EnabledField, 
			3u => A, 
			4u => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	public static GreaterOrEqual_Int2 __New()
	{
		return new GreaterOrEqual_Int2();
	}
}
