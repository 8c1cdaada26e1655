/*
 * Binds the Ticks node, whose runtime counterpart outputs a long from a DateTime input declared on
 * DateTimeExtractor. The long type matches System.DateTime.Ticks, which does not fit in an int.
 * The runtime node is either created by Instantiate or adopted by AssociateInstanceInternal. It
 * stays in TypedNodeInstance until ClearInstance.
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
public class DateTimeTicks : DateTimeExtractor<long>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeTicks);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeTicks TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Only one runtime node may be created per binding until ClearInstance is called.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeTicks obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeTicks();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The as-cast fails for other node types, which leads to the ArgumentException below.
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeTicks dateTimeTicks = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeTicks;
		if (dateTimeTicks != null)
		{
			TypedNodeInstance = dateTimeTicks;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeTicks));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Ticks";

	public DateTimeTicks()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are base members and 3 is DateTime; anything else throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => DateTime, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DateTimeTicks __New()
	{
		return new DateTimeTicks();
	}
}
