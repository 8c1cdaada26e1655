/*
 * Connects the IsAprilFools binding to its runtime node of the same name. The binding only manages
 * that runtime instance's lifetime. Instantiate creates it once, AssociateInstanceInternal adopts
 * an existing one after a type check, and ClearInstance releases it so it can be recreated.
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
/// Binding for a bool node that takes no inputs. It only has the base sync members and uses
/// FrooxEngineContext rather than ExecutionContext.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Events" })]
public class IsAprilFools : ValueFunctionNode<FrooxEngineContext, bool>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsAprilFools);

	public global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsAprilFools TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Refuses to replace an existing runtime node, so ClearInstance must come first.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsAprilFools obj = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsAprilFools();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any node that is not the runtime IsAprilFools type, including null, leads to
		// ArgumentException.
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsAprilFools isAprilFools = node as global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsAprilFools;
		if (isAprilFools != null)
		{
			TypedNodeInstance = isAprilFools;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.IsAprilFools));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The display name is a fixed literal returned unchanged.
	public override string NodeName => "sןooℲןı̣ɹdⱯsI";

	public IsAprilFools()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// No inputs or fields are declared, so there is nothing to create beyond the base call.
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// With no members of its own the valid range is 0 to 2. Index 3, which holds an input in
		// the sibling nodes, throws here.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static IsAprilFools __New()
	{
		return new IsAprilFools();
	}
}
