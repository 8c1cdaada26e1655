/*
 * Links the Month node, which produces an int from a DateTime input inherited from
 * DateTimeExtractor, to its runtime counterpart. TypedNodeInstance holds that runtime node. It is
 * set once through Instantiate or AssociateInstanceInternal and cleared by ClearInstance. Sync
 * members are reached by a fixed index map.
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
public class DateTimeMonth : DateTimeExtractor<int>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMonth);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMonth TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throwing here keeps an already created runtime node from being silently replaced.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMonth obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMonth();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only a node of the runtime Month type, or a subclass of it, is adopted. Anything else
		// throws ArgumentException.
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMonth dateTimeMonth = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMonth;
		if (dateTimeMonth != null)
		{
			TypedNodeInstance = dateTimeMonth;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMonth));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Month";

	public DateTimeMonth()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 map to base members and 3 to DateTime; other indices throw, so callers
		// must stay within 0 to 3.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => DateTime, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DateTimeMonth __New()
	{
		return new DateTimeMonth();
	}
}
