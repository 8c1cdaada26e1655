/*
 * Abstract engine-side base for the trigger nodes. It adds three inputs (Tag, TargetHierarchy and
 * ExcludeDisabled) and one output (TriggeredCount) to ActionBreakableFlowNode. Derived classes
 * chain their own slots after these through the same index rebasing.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions" })]
public abstract class DynamicImpulseTriggerBase : ActionBreakableFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<string>> Tag;

	public SyncRef<INodeObjectOutput<Slot>> TargetHierarchy;

	public SyncRef<INodeValueOutput<bool>> ExcludeDisabled;

	// This is an owned output, not a reference, served as local output slot 0 after the base
	// outputs.
	public NodeValueOutput<int> TriggeredCount;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTriggerBase);

	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// When the base returns null, local indexes 0 to 2 map to the three inputs. Otherwise index
	// drops by 3, so a local 3 becomes 0 for the derived class, which then returns its Value.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is { } syncRef)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return Tag;
		case 1:
			return TargetHierarchy;
		case 2:
			return ExcludeDisabled;
		default:
			index -= 3;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } output)
		{
			return output;
		}
		if (index == 0)
		{
			return TriggeredCount;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Tag = new SyncRef<INodeObjectOutput<string>>();
		TargetHierarchy = new SyncRef<INodeObjectOutput<Slot>>();
		ExcludeDisabled = new SyncRef<INodeValueOutput<bool>>();
		TriggeredCount = new NodeValueOutput<int>();
	}
}
