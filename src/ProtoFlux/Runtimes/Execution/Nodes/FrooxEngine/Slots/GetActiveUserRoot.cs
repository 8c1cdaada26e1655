/*
 * Engine-side component for a runtime function node that yields a UserRoot from one Slot input,
 * Instance. TypedNodeInstance holds the bound runtime node: Instantiate or
 * AssociateInstanceInternal sets it, and ClearInstance clears it. NodeInstance is null while
 * nothing is bound.
 */
using ProtoFlux.Core;
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/User Root", "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
public class GetActiveUserRoot : ObjectFunctionNode<FrooxEngineContext, UserRoot>
{
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUserRoot);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUserRoot TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUserRoot node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUserRoot();
		TypedNodeInstance = node;
		return node as N;
	}

	// Accepts only the matching runtime node type. Any other type throws ArgumentException and
	// leaves the current binding unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUserRoot cast)
		{
			TypedNodeInstance = cast;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUserRoot)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// When the base returns null, index 0 names Instance. Any other index drops by one before null
	// goes back, so the caller can keep scanning.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef ret = base.GetInputInternal(ref index);
		if (ret != null)
		{
			return ret;
		}
		if (index == 0)
		{
			return Instance;
		}
		index--;
		return null;
	}

	// The base members must exist first, and Instance is null until this runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
	}

	// Only indices 0 to 3 are valid: the three inherited members, then Instance.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Instance, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static GetActiveUserRoot __New()
	{
		return new GetActiveUserRoot();
	}
}
