/*
 * Exposes a boolean Condition input over a runtime FireOnTrue node, using the same instance, input
 * and legacy-load plumbing as its false counterpart. Instantiate makes the runtime node once,
 * AssociateInstanceInternal adopts a matching one, and ClearInstance releases it. Older saves are
 * converted on load: "_lastState" becomes the Last value of a ValueProxy<bool> attached beside
 * this node, and the "Pulse" impulse is renamed to OnChanged.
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
public class FireOnTrue : FireOnChange<bool, global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueProxy<bool>>, IProtoFluxLegacyLoader
{
	public SyncRef<INodeValueOutput<bool>> Condition;

	/// <summary>
	/// Base members are loaded before the legacy keys. A key that is missing is skipped without
	/// error, so current saves go through only the base path.
	/// </summary>
	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		if (node.ContainsKey("_lastState"))
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueProxy<bool> proxy = base.Slot.AttachComponent<global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueProxy<bool>>();
			// Setting Node.Target before loading Last makes the proxy's stored previous state
			// refer to this node.
			proxy.Node.Target = this;
			proxy.Last.Load(node["_lastState"], control);
		}
		if (node.ContainsKey("Pulse"))
		{
			// Telling the mapper that "Pulse" is now "OnChanged" keeps old links to the impulse
			// working.
			onRemapped("OnChanged", "Pulse");
			OnChanged.Load(node["Pulse"], control);
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnTrue);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnTrue TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Instantiate succeeds only while TypedNodeInstance is null. The node is stored even when the
	/// `as N` cast yields null for an incompatible N.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnTrue fireOnTrue = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnTrue();
		TypedNodeInstance = fireOnTrue;
		return fireOnTrue as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Any node that is not the runtime FireOnTrue type is rejected with ArgumentException, and
		// TypedNodeInstance is then left unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnTrue typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnTrue));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// Condition sits right after the inherited inputs. For example, once the base returns null
	/// with index 0, the result is Condition. Otherwise the index drops by one and null is
	/// returned.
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

	public override string NodeName => "Fire On True";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Condition = new SyncRef<INodeValueOutput<bool>>();
	}

	/// <summary>
	/// Index 5 maps to Condition, and indices past 5 or below 0 throw.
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

	public static FireOnTrue __New()
	{
		return new FireOnTrue();
	}
}
