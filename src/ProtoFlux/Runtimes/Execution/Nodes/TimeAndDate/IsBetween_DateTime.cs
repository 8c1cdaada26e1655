/*
 * Binds the DateTime variant of the Is Between node, a bool value node with three DateTime inputs:
 * Value, Min and Max. All three are SyncRefs to other nodes' outputs and are created together in
 * InitializeSyncMembers. GetInputInternal reaches them in the same order by input position, after
 * any base inputs. GetSyncMember reaches them at indices 3, 4 and 5, after the base members. The
 * runtime node is created or adopted once and held in TypedNodeInstance until ClearInstance.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Elements.Assets;
using Elements.Core;
using Elements.Data;
using Elements.Quantity;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
[Grouping("Core.Math.IsBetween")]
public class IsBetween_DateTime : ValueFunctionNode<ExecutionContext, bool>
{
	// First input of this class: position 0 in GetInputInternal and sync index 3.
	public SyncRef<INodeValueOutput<DateTime>> Value;

	public SyncRef<INodeValueOutput<DateTime>> Min;

	// Third input: position 2 in GetInputInternal and sync index 5.
	public SyncRef<INodeValueOutput<DateTime>> Max;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBetween_DateTime);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBetween_DateTime TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Only one runtime node per binding; clear the instance before instantiating again.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBetween_DateTime obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBetween_DateTime();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The as-cast rejects any other node type, which triggers the ArgumentException below.
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBetween_DateTime isBetween_DateTime = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBetween_DateTime;
		if (isBetween_DateTime != null)
		{
			TypedNodeInstance = isBetween_DateTime;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsBetween_DateTime));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three extra inputs; adding or removing one means changing this count, the cases below and
	// the default subtraction together.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs come first. A null result means index has been moved past them, so the
		// switch below counts from this class's inputs.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Value;
		case 1:
			return Min;
		case 2:
			return Max;
		default:
			// Steps past the three inputs here so the search can continue. For example, with no
			// base inputs, index 5 falls through and becomes 2.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Is Between";

	public IsBetween_DateTime()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// The three references are created in the same order as their input positions and sync
		// indices.
		Value = new SyncRef<INodeValueOutput<DateTime>>();
		Min = new SyncRef<INodeValueOutput<DateTime>>();
		Max = new SyncRef<INodeValueOutput<DateTime>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Sync indices 3 to 5 follow the input order Value, Min, Max; other indices throw
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Value, 
			4 => Min, 
			5 => Max, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static IsBetween_DateTime __New()
	{
		return new IsBetween_DateTime();
	}
}
