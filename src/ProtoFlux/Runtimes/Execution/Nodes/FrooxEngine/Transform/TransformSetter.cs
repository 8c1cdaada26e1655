using System;
using FrooxEngine;
using ProtoFlux.Core;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;

/// <summary>
/// Abstract base of the transform setter wrappers; as an action flow node it supplies Next at sync
/// member 3 and adds the slot input Instance at 4, ahead of each subclass's own inputs.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform" })]
public abstract class TransformSetter : ActionFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.TransformSetter);

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef basereturn) return basereturn;
		switch (index)
		{
		case 0: return Instance;
		default:
			index -= 1;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
	}
}
