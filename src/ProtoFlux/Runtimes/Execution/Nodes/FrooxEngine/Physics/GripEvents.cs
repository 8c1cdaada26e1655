/*
 * Abstract base for grip event nodes, holding a global reference to a LocomotionGrip and an
 * impulse slot, OnEvent. It also holds two outputs: the locomotion module involved and the
 * gripping BodyNode. It creates no runtime instance and has no sync member table of its own, so
 * concrete subclasses supply those. Each member category is indexed after the base type's members
 * of that category.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Nodes.FrooxEngine;
using Renderite.Shared;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Physics/Events" })]
	public abstract class GripEvents : VoidNode<FrooxEngineContext>
	{
		// Filled as a global reference, so it appears in NodeGlobalRefCount and
		// GetGlobalRefInternal, not among inputs.
		public SyncRef<IGlobalValueProxy<LocomotionGrip>> Grip;

		public SyncRef<ISyncNodeOperation> OnEvent;

		public NodeObjectOutput<ILocomotionModule> Module;

		public NodeValueOutput<BodyNode> GrippingBodyNode;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.GripEvents);

		// Two outputs are added, and GetOutputInternal must answer exactly relative indices 0 and
		// 1.
		public override int NodeOutputCount => base.NodeOutputCount + 2;

		public override int NodeImpulseCount => base.NodeImpulseCount + 1;

		public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			// Module is relative index 0 and GrippingBodyNode is 1; reordering these cases changes
			// which output each index resolves to.
			switch (index)
			{
			case 0:
				return Module;
			case 1:
				return GrippingBodyNode;
			default:
				// Shifting by both outputs keeps the index relative for subclasses; an index of 3
				// here becomes 1.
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
			if (index == 0)
			{
				return OnEvent;
			}
			// OnEvent takes the one impulse slot after the base impulses, and other indices shift
			// down by one.
			index--;
			return null;
		}

		protected override ISyncRef GetGlobalRefInternal(ref int index)
		{
			ISyncRef globalRefInternal = base.GetGlobalRefInternal(ref index);
			if (globalRefInternal != null)
			{
				return globalRefInternal;
			}
			if (index == 0)
			{
				return Grip;
			}
			// Grip is the only global reference this class adds; other indices move on rebased by
			// one.
			index--;
			return null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Grip = new SyncRef<IGlobalValueProxy<LocomotionGrip>>();
			OnEvent = new SyncRef<ISyncNodeOperation>();
			Module = new NodeObjectOutput<ILocomotionModule>();
			GrippingBodyNode = new NodeValueOutput<BodyNode>();
		}
	}
}
