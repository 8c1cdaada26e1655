/*
 * Declares the engine-side members of a node that hooks a field of type T: a Target input, an
 * IsDriving output, StartDrive and StopDrive operations, and OnStartDrive, OnStopDrive and OnHook
 * impulses. The Get*Internal overrides expose these by index after the base class's own members.
 * The Node*Count overrides add as many as each switch handles. Load reads legacy data, moving
 * DriveTarget into Target and rebuilding a Proxy from _drive.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
[Grouping("Engine.FieldHook")]
public abstract partial class FieldHookBase<T> : ProxyVoidNode<FrooxEngineContext, FieldHookBase<T>.Proxy>, IProtoFluxLegacyLoader
{
	// The component on the node's slot that holds the drive; its Node points back at this node.
	public class Proxy : ProtoFluxEngineProxy
	{
		public FieldDrive<T> Drive;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Drive = new FieldDrive<T>();
		}
	}

	public SyncRef<INodeObjectOutput<IField<T>>> Target;

	public NodeValueOutput<bool> IsDriving;

	public SyncNodeOperation StartDrive;

	public SyncNodeOperation StopDrive;

	public SyncRef<INodeOperation> OnStartDrive;

	public SyncRef<INodeOperation> OnStopDrive;

	public SyncRef<ISyncNodeOperation> OnHook;

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		if (node.ContainsKey("DriveTarget"))
		{
			// Tells the loader that the old member name DriveTarget maps to Target.
			onRemapped("Target", "DriveTarget");
			Target.Load(node["DriveTarget"], control);
		}
		if (node.ContainsKey("_drive"))
		{
			// A new proxy is attached and linked to this node, then its drive is restored from the
			// legacy data.
			Proxy proxy = base.Slot.AttachComponent<Proxy>();
			proxy.Node.Target = this;
			proxy.Drive.Load(node["_drive"], control);
		}
	}

	public override Type NodeType
	{
		get
		{
			return typeof(FieldHookBase<T>);
		}
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	public override int NodeImpulseCount => base.NodeImpulseCount + 3;

	public override int NodeOperationCount => base.NodeOperationCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		// Index 0 is the first input after the base's; a miss lowers index by one.
		if (index == 0)
		{
			return Target;
		}
		index--;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		if (index == 0)
		{
			return IsDriving;
		}
		index--;
		return null;
	}

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulse = base.GetImpulseInternal(ref index);
		if (impulse != null)
		{
			return impulse;
		}
		// The cases match the +3 in NodeImpulseCount. For example, with no base impulses, index 2
		// gives OnHook, while index 4 returns null and leaves index at 1 for a derived override.
		switch (index)
		{
		case 0:
			return OnStartDrive;
		case 1:
			return OnStopDrive;
		case 2:
			return OnHook;
		default:
			index -= 3;
			return null;
		}
	}

	protected override INodeOperation GetOperationInternal(ref int index)
	{
		INodeOperation operation = base.GetOperationInternal(ref index);
		if (operation != null)
		{
			return operation;
		}
		// Two cases, matching the +2 in NodeOperationCount.
		switch (index)
		{
		case 0:
			return StartDrive;
		case 1:
			return StopDrive;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "FieldHook";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Target = new SyncRef<INodeObjectOutput<IField<T>>>();
		IsDriving = new NodeValueOutput<bool>();
		StartDrive = new SyncNodeOperation();
		StopDrive = new SyncNodeOperation();
		OnStartDrive = new SyncRef<INodeOperation>();
		OnStopDrive = new SyncRef<INodeOperation>();
		OnHook = new SyncRef<ISyncNodeOperation>();
	}
}
