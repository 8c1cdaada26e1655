/*
 * Holds the members shared by the async dynamic impulse triggers: three inputs (Tag,
 * TargetHierarchy, ExcludeDisabled) and one output (TriggeredCount). Derived classes add their
 * payload inputs after these. Index lookups pass through this class after its own base and
 * subtract this class's counts, so subclasses see their members starting at 0.
 */
using System;
using FrooxEngine;
using Elements.Data;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.BrowserDialog;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Capture;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Networking.OSC;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Networking.OSC.Avatar;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Networking.OSC.Tracker;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;
using ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using ProtoFlux.Nodes.Core.Solvers;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;
using ProtoFlux.Runtimes.Execution.Nodes.Actions;
using ProtoFlux.Runtimes.Execution.Nodes.Strings.Manipulation;
using ProtoFlux.Runtimes.Execution.Nodes.Strings.Joining;




#pragma warning disable CS0109
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
	public abstract class AsyncDynamicImpulseTriggerBase : AsyncActionBreakableFlowNode<FrooxEngineContext>
	{
		// Input reference to the node supplying the tag string.
		public SyncRef<INodeObjectOutput<string>> Tag;

		// Input reference to the node supplying the Slot hierarchy to target.
		public SyncRef<INodeObjectOutput<Slot>> TargetHierarchy;

		// Input reference to a bool-valued node output.
		public SyncRef<INodeValueOutput<bool>> ExcludeDisabled;

		// Integer output, exposed at output index 0 after the base class's outputs.
		public NodeValueOutput<int> TriggeredCount;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTriggerBase);

		// Three inputs and one output are added here. Subclasses add their own on top.
		public override int NodeInputCount => base.NodeInputCount + 3;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// After the base class, the remaining indices 0, 1 and 2 map to Tag, TargetHierarchy and
		// ExcludeDisabled. Any larger index is lowered by 3 and null is returned. For example, a
		// remaining 3 becomes 0, which AsyncDynamicImpulseTriggerWithObject then resolves to
		// Value.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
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

		// The remaining index 0 is TriggeredCount. Otherwise index is lowered by 1 for subclasses.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return TriggeredCount;
			}
			index -= 1;
			return null;
		}

		// Calls base first so inherited members exist before these four are created.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Tag = new SyncRef<INodeObjectOutput<string>>();
			TargetHierarchy = new SyncRef<INodeObjectOutput<Slot>>();
			ExcludeDisabled = new SyncRef<INodeValueOutput<bool>>();
			TriggeredCount = new NodeValueOutput<int>();
		}
	}
}
#pragma warning restore CS0109
