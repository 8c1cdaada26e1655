/*
 * Shared base for the anchor event nodes. It adds one global reference, Anchor, which points at an
 * avatar anchor value proxy and sits after any global references that VoidNode reports.
 */
using FrooxEngine.CommonAvatar;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars/Anchors" })]
	public abstract class AnchorEventsBase : VoidNode<FrooxEngineContext>
	{
		public readonly SyncRef<IGlobalValueProxy<AvatarAnchor>> Anchor = new SyncRef<IGlobalValueProxy<AvatarAnchor>>();
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorEventsBase);
		public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;
		// Index 0 after the base's slots is Anchor. Higher indices lose one and return null, so
		// subclasses can continue the lookup.
		protected override ISyncRef GetGlobalRefInternal(ref int index)
		{
			if (base.GetGlobalRefInternal(ref index) is ISyncRef globalRefInternal)
			{
				return globalRefInternal;
			}
			if (index == 0)
			{
				return Anchor;
			}
			index--;
			return null;
		}
	}
}
