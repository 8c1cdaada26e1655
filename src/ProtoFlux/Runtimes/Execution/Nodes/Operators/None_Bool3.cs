/*
 * Wraps a runtime None_Bool3 node, reading one bool3 input through V and producing a single bool.
 * A runtime node is attached by Instantiate or AssociateInstanceInternal and detached by
 * ClearInstance. GetInputInternal and GetSyncMember look up positions among the base class's
 * members before reaching V.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Bool.None")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Bool Vectors" })]
public class None_Bool3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
	// Synced link to the node output that supplies the bool3 vector; it is sync member index 3.
	public SyncRef<INodeValueOutput<bool3>> V;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws rather than creating a second runtime node while one is bound.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool3 none_Bool = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool3();
		TypedNodeInstance = none_Bool;
		// The cast to N yields null if the types are incompatible, though the node is still kept.
		return none_Bool as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Overwrites the binding with a matching node, without the already-instantiated check; any
		// other type throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool3 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool3)?.ToString());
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
		// Only indexes left over after the base's inputs arrive here; 0 selects V.
		if (index == 0)
		{
			return V;
		}
		// Decrementing by this class's single input lets a caller continue counting; 1 becomes 0.
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "None";

	public None_Bool3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<bool3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed layout: persistent, updateOrder and EnabledField, then V at 3; other indexes
		// throw.
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return V;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static None_Bool3 __New()
	{
		return new None_Bool3();
	}
}
