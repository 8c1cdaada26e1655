/*
 * Binds the Minute node, an int-valued DateTimeExtractor, to its runtime implementation. The
 * runtime node is made once by Instantiate or attached by AssociateInstanceInternal after a type
 * check. It is dropped by ClearInstance. The class declares no members beyond those it inherits,
 * which GetSyncMember lists by index.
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

/// <summary>
/// The category path places the node in the same DateTime folder as the other extractors here.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/DateTime" })]
public class DateTimeMinute : DateTimeExtractor<int>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMinute);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMinute TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against replacing an existing runtime node; the caller must clear the instance
		// first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMinute obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMinute();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMinute dateTimeMinute = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMinute;
		if (dateTimeMinute != null)
		{
			TypedNodeInstance = dateTimeMinute;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeMinute));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Minute";

	public DateTimeMinute()
	{
	}

	// DateTime is declared on DateTimeExtractor, so nothing is created here beyond the base call.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 3 is the inherited DateTime input, and out-of-range indices throw
		// ArgumentOutOfRangeException instead of returning null.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => DateTime, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DateTimeMinute __New()
	{
		return new DateTimeMinute();
	}
}
