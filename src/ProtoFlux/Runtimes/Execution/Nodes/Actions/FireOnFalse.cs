/*
 * Binds a boolean Condition input to a runtime FireOnFalse node. The component either creates one
 * runtime instance or adopts an existing one, keeps it in TypedNodeInstance, adds Condition after
 * the inputs it inherits from FireOnChange, and numbers its sync members in a fixed order. Load
 * reads older saved data: it moves a stored "_lastState" into a ValueProxy<bool> on the same slot
 * and renames the saved "Pulse" impulse to OnChanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Elements.Assets;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.Undo;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Actions;
using ProtoFlux.Runtimes.Execution.Nodes.Actions;
#pragma warning disable CS0649
#pragma warning disable IDE0051
#pragma warning disable IDE1006

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
public class FireOnFalse : FireOnChange<bool, global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueProxy<bool>>, IProtoFluxLegacyLoader
{
	public SyncRef<INodeValueOutput<bool>> Condition;

	/// <summary>
	/// base.Load runs first, so the regular members are restored before the legacy keys are mapped.
	/// Each legacy key is read only if it is present, so data that has neither key loads like a
	/// normal save.
	/// </summary>
	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		if (node.ContainsKey("_lastState"))
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueProxy<bool> proxy = base.Slot.AttachComponent<global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueProxy<bool>>();
			// The proxy is pointed at this node before its Last value is loaded, so the restored
			// previous state is tied to this node.
			proxy.Node.Target = this;
			proxy.Last.Load(node["_lastState"], control);
		}
		if (node.ContainsKey("Pulse"))
		{
			// Reporting the rename lets saved references to the old "Pulse" member resolve to
			// OnChanged.
			onRemapped("OnChanged", "Pulse");
			OnChanged.Load(node["Pulse"], control);
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnFalse);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnFalse TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A second call throws until ClearInstance resets TypedNodeInstance. If N is not a type the
	/// new node fits, the `as` cast returns null, but the instance is still stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnFalse fireOnFalse = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnFalse();
		TypedNodeInstance = fireOnFalse;
		return fireOnFalse as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnFalse typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnFalse));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// The base inputs come first. Once the base returns null, a remaining index of 0 selects
	/// Condition, and any higher index is lowered by one so the next layer counts past this class's
	/// single input.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Condition;
		}
		index--;
		return null;
	}

	public override string NodeName => "Fire On False";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Condition = new SyncRef<INodeValueOutput<bool>>();
	}

	/// <summary>
	/// Index 5 is Condition, and any index outside 0 to 5 throws ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnlyForUser, 
			4 => OnChanged, 
			5 => Condition, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static FireOnFalse __New()
	{
		return new FireOnFalse();
	}
}
