/*
 * Binds the editor-side Kind node to its runtime node of the same name, which reads a DateTime and
 * outputs a System.DateTimeKind through DateTimeExtractor. Instantiate creates the runtime node
 * once, or AssociateInstanceInternal adopts an existing one, and ClearInstance releases it so
 * another can be made. GetSyncMember exposes the inherited members by fixed index.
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
public class DateTimeKind : DateTimeExtractor<global::System.DateTimeKind>
{
	// The global:: prefix is needed because inside the FrooxEngine namespace a plain ProtoFlux
	// would resolve to FrooxEngine.ProtoFlux instead.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeKind);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeKind TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A binding holds one runtime node at a time, so a second call throws until ClearInstance
		// has run.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeKind obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeKind();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeKind dateTimeKind = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeKind;
		if (dateTimeKind != null)
		{
			TypedNodeInstance = dateTimeKind;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.DateTimeKind));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Kind";

	public DateTimeKind()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the base members and 3 is the DateTime input inherited from
		// DateTimeExtractor; any other index throws.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => DateTime, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DateTimeKind __New()
	{
		return new DateTimeKind();
	}
}
