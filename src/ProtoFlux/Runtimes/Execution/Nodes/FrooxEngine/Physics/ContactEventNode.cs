/*
 * Abstract base for physics contact event nodes, holding three members. The first is a global
 * reference to the collider to watch. The second is an impulse slot, OnEvent. The third is an
 * output named Other that carries a collider. It creates no runtime instance and has no sync
 * member table of its own, so concrete subclasses must provide those. Each member sits in its own
 * index space, outputs, impulses or global references, placed after whatever the base type already
 * occupies there.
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
	public abstract class ContactEventNode : VoidNode<FrooxEngineContext>
	{
		// Filled as a global reference, so it is counted by NodeGlobalRefCount and resolved by
		// GetGlobalRefInternal rather than as a wired input.
		public SyncRef<IGlobalValueProxy<ICollider>> Collider;

		public SyncRef<ISyncNodeOperation> OnEvent;

		public NodeObjectOutput<ICollider> Other;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.ContactEventNode);

		// Each count adds one for the single member this class adds to that category, and must
		// agree with the one case its matching getter handles.
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		public override int NodeImpulseCount => base.NodeImpulseCount + 1;

		public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			// Base outputs take the lowest indices, so Other is found at relative index 0 once the
			// base returns null.
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return Other;
			}
			// Shifting by one keeps the index relative for subclasses; an index of 1 here becomes
			// 0 for a subclass's first own output.
			index--;
			return null;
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
			// The same shift applies to impulses, so OnEvent occupies exactly one slot after the
			// base impulses.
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
				return Collider;
			}
			index--;
			return null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// All three members are created after the base ones, so the base's members exist
			// first.
			Collider = new SyncRef<IGlobalValueProxy<ICollider>>();
			OnEvent = new SyncRef<ISyncNodeOperation>();
			Other = new NodeObjectOutput<ICollider>();
		}
	}
}
