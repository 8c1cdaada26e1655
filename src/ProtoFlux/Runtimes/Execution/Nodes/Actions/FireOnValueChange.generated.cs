/*
 * Generic change-trigger node for any unmanaged T in the engine's primitive and enum group. It
 * feeds one Value input into a runtime FireOnValueChange<T> node. It follows the same pattern as
 * the boolean variants: one runtime instance held in TypedNodeInstance, Value placed after the
 * inherited inputs, and a fixed sync-member order. The legacy load turns a saved "_lastValue" into
 * the Last value of a ValueProxy<T> on the same slot, and maps "Pulse" to OnChanged. The
 * GroupingAttribute puts the node in the "Engine.FireOnChange" group.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Elements.Assets;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.Undo;
using System.Net.Mail;
using Elements.Data;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Actions;
using ProtoFlux.Runtimes.Execution.Nodes.Actions;
using TwitchLib.Client.Enums;
#pragma warning disable CS0649
#pragma warning disable IDE0051
#pragma warning disable IDE1006

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[GroupingAttribute("Engine.FireOnChange")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
public class FireOnValueChange<T> : FireOnChange<T, global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueProxy<T>>, IProtoFluxLegacyLoader where T : unmanaged
{
	public SyncRef<INodeValueOutput<T>> Value;

	/// <summary>
	/// The legacy key here is "_lastValue" rather than the "_lastState" used by the boolean nodes.
	/// Absent keys are skipped after base.Load has restored the normal members.
	/// </summary>
	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		if (node.ContainsKey("_lastValue"))
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueProxy<T> proxy = base.Slot.AttachComponent<global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueProxy<T>>();
			// The proxy is targeted at this node before its Last value is loaded, so the previous
			// value carries over to this node.
			proxy.Node.Target = this;
			proxy.Last.Load(node["_lastValue"], control);
		}
		if (node.ContainsKey("Pulse"))
		{
			// Registering "OnChanged" as the new name of "Pulse" lets existing references to the
			// old impulse follow the rename.
			onRemapped("OnChanged", "Pulse");
			OnChanged.Load(node["Pulse"], control);
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnValueChange<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnValueChange<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if a runtime node already exists. The new node is kept even if casting it to N gives
	/// null.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnValueChange<T> fireOnValueChange = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnValueChange<T>();
		TypedNodeInstance = fireOnValueChange;
		return fireOnValueChange as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnValueChange<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnValueChange<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// Value follows the base inputs. After the base returns null, index 0 selects Value, and a
	/// larger index is decremented by one before null is returned.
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
			return Value;
		}
		index--;
		return null;
	}

	/// <summary>
	/// The display name drops the "Value" part of the class name.
	/// </summary>
	public override string NodeName => "Fire On Change";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<T>>();
	}

	/// <summary>
	/// Value is sync member 5, and anything outside 0 to 5 throws ArgumentOutOfRangeException.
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
			5 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static FireOnValueChange<T> __New()
	{
		return new FireOnValueChange<T>();
	}
}
