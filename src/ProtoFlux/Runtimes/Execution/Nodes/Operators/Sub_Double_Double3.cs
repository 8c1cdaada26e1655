/*
 * Links the runtime Sub_Double_Double3 node to an engine component that outputs a double3, with
 * the scalar first: A reads a double and B reads a double3. One runtime node is kept in
 * TypedNodeInstance, either created by Instantiate or adopted by AssociateInstanceInternal, and
 * ClearInstance frees the slot. Input lookups resolve the base class before A and B.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;
using Elements.Core;
using Elements.Data;
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Sub")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Sub_Double_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double3>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<double>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double3>> B;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "-";

	public override N Instantiate<N>()
	{
		// This refuses to replace a node that already exists; ClearInstance has to run before a
		// new one can be made.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double3 sub_Double_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double3();
		TypedNodeInstance = sub_Double_Double;
		return sub_Double_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// This accepts the matching runtime type without checking for an existing instance, and
		// throws ArgumentException for other types.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double3 sub_Double_Double)
		{
			TypedNodeInstance = sub_Double_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
			case 0:
				return A;
			case 1:
				return B;
			default:
				index -= 2;
				// Indices past B are reduced by two and null is returned, e.g. 3 leaves 1 for the
				// next lookup.
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The three inherited members take 0 to 2, so A is 3 and B is 4; any change must follow
		// InitializeSyncMembers.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Sub_Double_Double3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double3();
	}
}
