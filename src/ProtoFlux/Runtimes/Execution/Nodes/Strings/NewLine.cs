/*
 * Wraps a string-producing runtime node that takes no inputs and is listed under the
 * Strings/Constants category with the label NewLine (OS). Because it declares no input references,
 * it keeps the base input count and lookup. Its only sync members are the three inherited ones.
 */
using System;

using FrooxEngine;
using FrooxEngine.ProtoFlux;

using ProtoFlux.Core;

using ProtoFlux.Runtimes.Execution;

using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Constants" })]
public class NewLine : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.String>
{
	// NodeType reports the same runtime type that Instantiate creates and
	// AssociateInstanceInternal accepts.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.NewLine);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.NewLine TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.NewLine obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.NewLine();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.NewLine newLine = node as global::ProtoFlux.Runtimes.Execution.Nodes.Strings.NewLine;
		if (newLine != null)
		{
			TypedNodeInstance = newLine;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.NewLine)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override global::System.String NodeName => "NewLine (OS)";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Only indices 0 to 2 are valid; 3 and above throw ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// __New builds an empty wrapper without a runtime node; TypedNodeInstance stays null until
	// Instantiate or association sets it.
	public static NewLine __New()
	{
		return new NewLine();
	}
}
