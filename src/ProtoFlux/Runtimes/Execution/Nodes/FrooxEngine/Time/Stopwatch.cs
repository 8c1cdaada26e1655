/*
 * Wraps a stopwatch node that keeps its state in a separate proxy component, with outputs for
 * elapsed time and running state, three operations others can trigger, and three impulses it fires
 * on its own. Each lookup method lets the base answer first, then maps its local indices, with the
 * matching count override adding that many entries. Load supports older saves by attaching the
 * proxy, linking it back to this node and restoring its stopwatch from the "Playback" entry.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
public class Stopwatch : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyVoidNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.Stopwatch.Proxy>, IProtoFluxLegacyLoader
{
	// Float output; the value's units are set by the runtime node.
	public NodeValueOutput<float> Time;

	public NodeValueOutput<bool> IsRunning;

	// Owned by this node so that other nodes' impulses can target it; Stop and Reset work the same
	// way.
	public SyncNodeOperation Start;

	public SyncNodeOperation Stop;

	public SyncNodeOperation Reset;

	// Points at another node's operation to run; left empty, nothing is chained.
	public SyncRef<INodeOperation> OnStart;

	public SyncRef<INodeOperation> OnStop;

	public SyncRef<INodeOperation> OnReset;

	public void Load(global::Elements.Core.DataTreeDictionary node, global::FrooxEngine.LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
	{
		// Loads this node's own members before the proxy is attached.
		base.Load(node, control);
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.Stopwatch.Proxy proxy = base.Slot.AttachComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.Stopwatch.Proxy>();
		// Pairs the new proxy with this node so the proxy refers back to it.
		proxy.Node.Target = this;
		// Saves without "Playback" leave the proxy's stopwatch at its defaults.
		if (node.ContainsKey("Playback"))
		{
			proxy.Stopwatch.Load(node["Playback"], control);
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.Stopwatch);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.Stopwatch TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Only one runtime node may be bound until ClearInstance runs.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.Stopwatch frooxEngineStopwatch = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.Stopwatch();
		TypedNodeInstance = frooxEngineStopwatch;
		return frooxEngineStopwatch as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Rejects a node of any other type, keeping the current binding.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.Stopwatch typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.Stopwatch));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// These 2, 3 and 3 must match the local cases in the three lookup methods below, or indices
	// past the base's entries go unresolved.
	public override int NodeOutputCount => base.NodeOutputCount + 2;

	public override int NodeImpulseCount => base.NodeImpulseCount + 3;

	public override int NodeOperationCount => base.NodeOperationCount + 3;

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// Local 0 is Time and 1 is IsRunning; a miss subtracts 2.
		switch (index)
		{
		case 0:
			return Time;
		case 1:
			return IsRunning;
		default:
			index -= 2;
			return null;
		}
	}

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		// Impulses map as OnStart, OnStop, OnReset at 0 to 2; other indices drop by 3, so 4 passes
		// on as 1.
		switch (index)
		{
		case 0:
			return OnStart;
		case 1:
			return OnStop;
		case 2:
			return OnReset;
		default:
			index -= 3;
			return null;
		}
	}

	protected override INodeOperation GetOperationInternal(ref int index)
	{
		INodeOperation operationInternal = base.GetOperationInternal(ref index);
		if (operationInternal != null)
		{
			return operationInternal;
		}
		// Operations follow the same order as the impulses, Start, Stop, Reset, which lets each
		// operation line up with its matching event.
		switch (index)
		{
		case 0:
			return Start;
		case 1:
			return Stop;
		case 2:
			return Reset;
		default:
			index -= 3;
			return null;
		}
	}

	public Stopwatch()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members first, then outputs, operations and impulses in the order GetSyncMember
		// uses.
		base.InitializeSyncMembers();
		Time = new NodeValueOutput<float>();
		IsRunning = new NodeValueOutput<bool>();
		Start = new SyncNodeOperation();
		Stop = new SyncNodeOperation();
		Reset = new SyncNodeOperation();
		OnStart = new SyncRef<INodeOperation>();
		OnStop = new SyncRef<INodeOperation>();
		OnReset = new SyncRef<INodeOperation>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 3 to 10 follow field order; adding a member here means updating the counts and
		// lookups too, or the two views disagree.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Time, 
			4 => IsRunning, 
			5 => Start, 
			6 => Stop, 
			7 => Reset, 
			8 => OnStart, 
			9 => OnStop, 
			10 => OnReset, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Stopwatch __New()
	{
		return new Stopwatch();
	}
}
