/*
 * Wraps the runtime Sub_Double_Double4 node as an engine component whose output is double4. A
 * takes a double and B takes a double4, the reverse order of Sub_Double4_Double. TypedNodeInstance
 * holds the runtime node from Instantiate or AssociateInstanceInternal until ClearInstance empties
 * it. Index lookups for inputs and sync members place A and B after the base class's slots.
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
public class Sub_Double_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double4>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<double>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double4>> B;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Two more than the base, one each for A and B, matching the cases GetInputInternal resolves
	// itself.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "-";

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double4 sub_Double_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double4();
		TypedNodeInstance = sub_Double_Double;
		// The node is stored before the cast to N, so an incompatible N returns null while the
		// instance stays recorded.
		return sub_Double_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double4 sub_Double_Double)
		{
			TypedNodeInstance = sub_Double_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double4));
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
				// For indices past B, two is subtracted and null is returned, e.g. 5 leaves 3.
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 return inherited persistent, updateOrder and EnabledField, 3 returns A
		// and 4 returns B. Other values throw.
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

	public static Sub_Double_Double4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double_Double4();
	}
}
