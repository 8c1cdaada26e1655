/*
 * Abstract base for locomotion event nodes that adds a single global reference to a
 * PhysicalLocomotion. It adds no inputs, outputs or impulses. It creates no runtime instance, so
 * subclasses provide instantiation and their own members.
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
	public abstract class LocomotionEvents : VoidNode<FrooxEngineContext>
	{
		// Filled as a global reference, counted by NodeGlobalRefCount and resolved through
		// GetGlobalRefInternal.
		public SyncRef<IGlobalValueProxy<PhysicalLocomotion>> Locomotion;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.LocomotionEvents);

		public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

		protected override ISyncRef GetGlobalRefInternal(ref int index)
		{
			ISyncRef globalRefInternal = base.GetGlobalRefInternal(ref index);
			if (globalRefInternal != null)
			{
				return globalRefInternal;
			}
			// Locomotion is the one global reference added after the base's; other indices are
			// rebased by one for subclasses, for example 1 becomes 0.
			if (index == 0)
			{
				return Locomotion;
			}
			index--;
			return null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Locomotion = new SyncRef<IGlobalValueProxy<PhysicalLocomotion>>();
		}
	}
}
