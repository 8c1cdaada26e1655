/*
 * Connects the Year node, an int-valued extractor over an inherited DateTime input, to its runtime
 * implementation. The binding holds one runtime node in TypedNodeInstance. Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one after checking its type, and ClearInstance
 * empties it. Sync members are exposed through a fixed index map ending at the DateTime input.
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
public class DateTimeYear : DateTimeExtractor<int>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeYear);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeYear TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without an intervening ClearInstance throws
		// InvalidOperationException.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeYear obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeYear();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts the runtime Year type or a subclass; a mismatched or null node throws
		// ArgumentException.
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeYear dateTimeYear = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeYear;
		if (dateTimeYear != null)
		{
			TypedNodeInstance = dateTimeYear;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeYear));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Year";

	public DateTimeYear()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index layout: 0 to 2 for base members and 3 for DateTime; higher or negative indices
		// throw.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => DateTime, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DateTimeYear __New()
	{
		return new DateTimeYear();
	}
}
