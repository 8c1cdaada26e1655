/*
 * Defines graph-side wrappers for dot-product nodes over ulong3 and ulong4 inputs, each yielding a
 * float through its ValueFunctionNode base. Each wrapper holds two synced references, A and B, to
 * other nodes' value outputs, and at most one runtime node of the same-named ProtoFlux type.
 * Instantiate creates that node, AssociateInstanceInternal binds an existing one, and
 * ClearInstance drops it. GetInputInternal and GetSyncMember list A and B after the inherited
 * slots.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Nodes.FrooxEngine;
using Renderite.Shared;
using Elements.Core;
using Elements.Data;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Wrapper for three-component operands; it shares its Grouping string with Dot_Ulong4 below and is
/// filed under the vector operators category.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.Dot")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class Dot_Ulong3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	// First operand. GetInputInternal returns it as input 0 and GetSyncMember as member 3; it
	// stays null until InitializeSyncMembers runs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong3>> A;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong3);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node only once. TypedNodeInstance is set before the as cast, so even
	// when N does not match and the cast yields null, the node counts as created, and a second
	// call throws until ClearInstance resets it.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong3();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Binds a runtime node built elsewhere. Unlike Instantiate, it makes no check for a current
	// instance and simply replaces it; a node of any other type raises ArgumentException naming
	// Dot_Ulong3.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds exactly the two cases, A and B, that GetInputInternal handles after the base.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first through the shared ref index. Only when it
		// returns null does the switch treat index as a position among A and B; anything past them
		// goes to SetIndexReturnNull with this class's count of 2.
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		return index switch
		{
			0 => A, 
			1 => B, 
			_ => SetIndexReturnNull(ref index, 2), 
		};
	}

	public override bool? OverrideOverviewMode => true;

	// Rich-text label: the dot symbol, a line break, then a caption at 25 percent size.
	public override string NodeName => "⋅<br><size=25%>(dot product)";

	public Dot_Ulong3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong3>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong3>>();
	}

	// Members 0 to 2 are inherited, then A and B. For example, 4 gives B and 5 throws, so this
	// order and NodeInputCount must change together.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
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

	// Builds the wrapper itself, not the runtime node that Instantiate makes.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong3();
	}
}
/// <summary>
/// Same layout as Dot_Ulong3 with ulong4 operands and its own runtime type; it also yields a float.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.Dot")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class Dot_Ulong4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong4>> A;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong4();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		return index switch
		{
			0 => A, 
			1 => B, 
			_ => SetIndexReturnNull(ref index, 2), 
		};
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "⋅<br><size=25%>(dot product)";

	public Dot_Ulong4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong4>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong4>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Ulong4();
	}
}
