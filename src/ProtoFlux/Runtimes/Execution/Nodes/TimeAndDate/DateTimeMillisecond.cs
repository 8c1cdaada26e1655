/*
 * Connects the Millisecond node, whose runtime counterpart yields an int from a DateTime, to the
 * editor data model. The runtime node lives in TypedNodeInstance. Instantiate sets it by creating
 * a fresh node, and AssociateInstanceInternal sets it by adopting one that already exists.
 * ClearInstance resets it. The class adds no inputs of its own: its single input, DateTime, comes
 * from DateTimeExtractor and sits at sync member index 3.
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

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/DateTime" })]
public class DateTimeMillisecond : DateTimeExtractor<int>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMillisecond);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMillisecond TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMillisecond obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMillisecond();
		TypedNodeInstance = obj;
		// The as-cast returns null rather than throwing if N is not a type the runtime node
		// converts to.
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The as-cast accepts the exact runtime type or a subclass of it. Any other node,
		// including null, ends in the ArgumentException below and leaves the binding unchanged.
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMillisecond dateTimeMillisecond = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMillisecond;
		if (dateTimeMillisecond != null)
		{
			TypedNodeInstance = dateTimeMillisecond;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMillisecond));
	}

	public override void ClearInstance()
	{
		// Once cleared, NodeInstance reads null and Instantiate may be called again.
		TypedNodeInstance = null;
	}

	public override string NodeName => "Millisecond";

	public DateTimeMillisecond()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The index order is fixed: base members at 0 to 2, then DateTime at 3. A new member would
		// need the next free index here.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => DateTime, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DateTimeMillisecond __New()
	{
		return new DateTimeMillisecond();
	}
}
