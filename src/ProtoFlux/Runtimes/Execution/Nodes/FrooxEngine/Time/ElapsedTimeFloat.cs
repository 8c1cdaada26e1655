/*
 * Wraps the float variant of ElapsedTime and also loads older saved data through
 * IProtoFluxLegacyLoader. Load runs the normal load and then attaches a proxy component on the
 * same slot that points back at this node, filling its start time from the saved tree when
 * present. The remaining members bind, release and list members just as the other ElapsedTime
 * wrappers do.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
public class ElapsedTimeFloat : ElapsedTime<float>, IProtoFluxLegacyLoader
{
	public void Load(global::Elements.Core.DataTreeDictionary node, global::FrooxEngine.LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
	{
		// The node's own fields load first, before the proxy is created.
		base.Load(node, control);
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTime<float>.Proxy proxy = base.Slot.AttachComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTime<float>.Proxy>();
		// Links the proxy to this node so the two stay paired on the slot.
		proxy.Node.Target = this;
		// Older data without "StartTime" leaves the proxy's start time at its default instead of
		// throwing on a missing key.
		if (node.ContainsKey("StartTime"))
		{
			proxy.StartTime.Load(node["StartTime"], control);
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeFloat);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeFloat TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws when a node is already bound.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeFloat frooxEngineElapsedTimeFloat = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeFloat();
		TypedNodeInstance = frooxEngineElapsedTimeFloat;
		return frooxEngineElapsedTimeFloat as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only the float runtime node is accepted here.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeFloat));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Matches the name of the double and TimeSpan variants.
	public override string NodeName => "Elapsed Time";

	public ElapsedTimeFloat()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 3 is Reset and 4 is OnReset, both inherited from ElapsedTime<float>.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Reset, 
			4 => OnReset, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ElapsedTimeFloat __New()
	{
		return new ElapsedTimeFloat();
	}
}
