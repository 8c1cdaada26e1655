/*
 * Ties the Second node to its runtime implementation, an int-valued DateTimeExtractor over a
 * DateTime input. Instantiate builds the runtime node the first time and throws after that.
 * AssociateInstanceInternal instead adopts an existing node of the matching type. ClearInstance
 * forgets the node so the binding can be reused. GetSyncMember maps indices to the inherited
 * members.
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
public class DateTimeSecond : DateTimeExtractor<int>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeSecond);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeSecond TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeSecond obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeSecond();
		TypedNodeInstance = obj;
		// Returns the new node cast to N, which is null if N does not fit the runtime type.
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeSecond dateTimeSecond = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeSecond;
		if (dateTimeSecond != null)
		{
			TypedNodeInstance = dateTimeSecond;
			return;
		}
		// Rejects any node not of the runtime Second type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeSecond));
	}

	public override void ClearInstance()
	{
		// Resets only the reference; the runtime node itself is not touched here.
		TypedNodeInstance = null;
	}

	public override string NodeName => "Second";

	public DateTimeSecond()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 3 is the DateTime input from the base class; indices past it throw.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => DateTime, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DateTimeSecond __New()
	{
		return new DateTimeSecond();
	}
}
