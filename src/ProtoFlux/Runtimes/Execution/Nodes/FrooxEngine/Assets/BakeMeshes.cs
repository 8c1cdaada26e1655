/*
 * Describes a node with eight inputs, one output and two impulses, and creates or binds the
 * matching runtime node. Inputs and impulses are synced references that point at other nodes, and
 * BakedRoot is an output owned by this component. The graph finds each connection by a flat index:
 * it asks the base class first, then this class, and the index shifts down as it passes each
 * layer. GetSyncMember uses a second numbering that begins after the three base members. The
 * runtime node is set once by Instantiate or AssociateInstanceInternal and can be dropped with
 * ClearInstance.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using Elements.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Strings;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Nodes.FrooxEngine.Assets;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Assets" })]
public class BakeMeshes : AsyncActionNode<FrooxEngineContext>
{
	// The runtime type that Instantiate creates and that AssociateInstanceInternal accepts.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.BakeMeshes);

	// Hides the base member with a typed one. It is null until Instantiate or
	// AssociateInstanceInternal runs, and null again after ClearInstance.
	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.BakeMeshes TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// The eight input references are numbered in declaration order: 0 to 7 in GetInputInternal and
	// 3 to 10 in GetSyncMember, so any reordering must be made in both switches.
	public SyncRef<INodeObjectOutput<Slot>> Root;

	public SyncRef<INodeValueOutput<bool>> SkinnedMeshMode;

	public SyncRef<INodeValueOutput<bool>> IncludeInactive;

	public SyncRef<INodeValueOutput<bool>> DestroyOriginal;

	public SyncRef<INodeObjectOutput<Slot>> AssetsSlot;

	public SyncRef<INodeValueOutput<ComponentHandling>> GrabbableHandling;

	public SyncRef<INodeValueOutput<ComponentHandling>> ColliderHandling;

	public SyncRef<INodeValueOutput<bool>> Undoable;

	// Unlike the inputs, this is an output value that this component holds itself, not a reference
	// to another node.
	public NodeObjectOutput<Slot> BakedRoot;

	// Impulse 0 in GetImpulseInternal; OnBaked is impulse 1.
	public SyncRef<INodeOperation> OnBakeStarted;

	public SyncRef<INodeOperation> OnBaked;

	// Guards against replacing a live instance. The `as N` cast gives null when N cannot hold this
	// runtime type.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.BakeMeshes typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.BakeMeshes();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Binds an existing runtime node. Any other type is rejected, so TypedNodeInstance never holds
	// a node of the wrong class.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.BakeMeshes typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.BakeMeshes)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// These added counts must equal the number of cases in the matching Get...Internal switches:
	// 8, 1 and 2.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class gets the first indices. Only when it returns null does the index, now
		// relative to this class, reach the switch below.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Root;
		case 1:
			return SkinnedMeshMode;
		case 2:
			return IncludeInactive;
		case 3:
			return DestroyOriginal;
		case 4:
			return AssetsSlot;
		case 5:
			return GrabbableHandling;
		case 6:
			return ColliderHandling;
		case 7:
			return Undoable;
		default:
			// Subtracting this class's 8 inputs hands a subclass an index relative to its own
			// inputs. For example, index 9 with no base match returns null and leaves index at 1.
			index -= 8;
			break;
		}
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return BakedRoot;
		}
		// Same scheme with one output: index 3 returns null and leaves index at 2.
		index -= 1;
		return null;
	}

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
		case 0:
			return OnBakeStarted;
		case 1:
			return OnBaked;
		default:
			// Two impulses are consumed, so index 2 becomes 0 for any further layer.
			index -= 2;
			break;
		}
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are created first. Every field here stays null until this runs, and
		// GetSyncMember needs them created.
		base.InitializeSyncMembers();
		Root = new SyncRef<INodeObjectOutput<Slot>>();
		SkinnedMeshMode = new SyncRef<INodeValueOutput<bool>>();
		IncludeInactive = new SyncRef<INodeValueOutput<bool>>();
		DestroyOriginal = new SyncRef<INodeValueOutput<bool>>();
		AssetsSlot = new SyncRef<INodeObjectOutput<Slot>>();
		GrabbableHandling = new SyncRef<INodeValueOutput<ComponentHandling>>();
		ColliderHandling = new SyncRef<INodeValueOutput<ComponentHandling>>();
		Undoable = new SyncRef<INodeValueOutput<bool>>();
		BakedRoot = new NodeObjectOutput<Slot>();
		OnBakeStarted = new SyncRef<INodeOperation>();
		OnBaked = new SyncRef<INodeOperation>();
	}

	// Index 0–2 are the inherited persistent, updateOrder and EnabledField, followed by the eleven
	// declared members in field order (14 in all). Any other index throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Root, 
			4 => SkinnedMeshMode, 
			5 => IncludeInactive, 
			6 => DestroyOriginal, 
			7 => AssetsSlot, 
			8 => GrabbableHandling, 
			9 => ColliderHandling, 
			10 => Undoable, 
			11 => BakedRoot, 
			12 => OnBakeStarted, 
			13 => OnBaked, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Parameterless factory returning a new, not yet initialized instance.
	public static BakeMeshes __New()
	{
		return new BakeMeshes();
	}
}
