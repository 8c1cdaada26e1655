/*
 * Wraps a runtime NOT_Bool2 node as a component with one bool2 input, A. Instantiate creates the
 * runtime node, or AssociateInstanceInternal binds an existing one. Either way it is stored in
 * TypedNodeInstance until ClearInstance drops it. GetInputInternal and GetSyncMember expose A by
 * position, after the members owned by the base.
 */
using FrooxEngine.ProtoFlux;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[GroupingAttribute("Core.Operators.NOT")]
public class NOT_Bool2 : ValueFunctionNode<ExecutionContext, bool2>
{
	public SyncRef<INodeValueOutput<bool2>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Bool2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Bool2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node may exist per component, so a second call throws unless
		// ClearInstance ran in between.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Bool2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Bool2();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of any other type, or null, fails this test and throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Bool2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Bool2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// This is reached only when the base found no input at this index, so a leftover index of
		// 0 means A.
		if (index == 0)
		{
			return A;
		}
		// This counts off A, so a leftover 1 becomes 0, and null tells the caller that no input
		// matched here.
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOT";

	public NOT_Bool2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<bool2>>();
	}

	// Index 3 maps to A, after the three inherited members; any other index, negative ones
	// included, throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => A, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static NOT_Bool2 __New() => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Bool2();
}
