/*
 * Editor-side wrapper for a runtime subtraction node whose first input, A, is a color32 and whose
 * second input, B, is a byte; the result is a color32. It mirrors the preceding class with the
 * operand types swapped, so the input order matters. A single typed runtime node is built by
 * Instantiate or attached by AssociateInstanceInternal, and ClearInstance drops it. Index lookups
 * place A and B after the base class's inputs and sync members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[global::FrooxEngine.GroupingAttribute("Core.Operators.Sub")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Sub_Color32_Byte : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.color32>
{
	// First operand: a link to an upstream color32 output.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color32>> A;

	// Second operand: a link to an upstream byte output.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Byte>> B;

    public override Type NodeType
    {
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Color32_Byte);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Color32_Byte TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		// The instance is stored before the cast to N. If N does not fit, the caller gets null
		// while the node is still kept.
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Color32_Byte temp = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Color32_Byte();
		TypedNodeInstance = temp;
		return temp as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only this runtime type, or a subclass of it, is adopted; other nodes throw
		// ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Color32_Byte typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Color32_Byte));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base count plus the two inputs A and B, matching GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef ret = base.GetInputInternal(ref index);
		if (ret != null)
		{
			return ret;
		}
		// A leftover 0 returns A and a leftover 1 returns B. Anything else is reduced by 2, so a
		// leftover 4 becomes 2 for the caller.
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

	// Label shown on the node is a single minus sign.
	public override string NodeName => "-";

	/// <summary>
	/// Constructor
	/// </summary>
	public Sub_Color32_Byte()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Created in the same order as their GetSyncMember slots, 3 then 4, after the base
		// members.
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color32>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Byte>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Positions 0 to 2 belong to the base class. Any index past 4 throws, so a new input needs
		// a slot here as well.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new System.ArgumentOutOfRangeException(), 
		};
	}

	public static Sub_Color32_Byte __New()
	{
		return new Sub_Color32_Byte();
	}
}
