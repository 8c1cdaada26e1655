/*
 * Wraps a function node that produces an unmanaged T from an animation, a track index and a time,
 * through the value-function base. It creates or adopts the runtime SampleValueAnimationTrack<T>
 * and keeps it in TypedNodeInstance until ClearInstance. The three inputs sit after any inherited
 * inputs, and the sync members sit after the three inherited ones.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets
{
	/// <summary>
	/// GenericTypes offers the Basic group of types, and T must be unmanaged. The object-track
	/// variant of this node has no such constraint.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Basic)]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Assets" })]
	public class SampleValueAnimationTrack<T> : ValueFunctionNode<FrooxEngineContext, T> where T: unmanaged
	{
		public SyncRef<INodeObjectOutput<global::FrooxEngine.Animation>> Animation;

		public SyncRef<INodeValueOutput<int>> TrackIndex;

		public SyncRef<INodeValueOutput<float>> Time;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleValueAnimationTrack<T>);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleValueAnimationTrack<T> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// One runtime node per wrapper: calling again before ClearInstance throws.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleValueAnimationTrack<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleValueAnimationTrack<T>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Adopts an already created runtime node. A mismatched node type throws
			// ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleValueAnimationTrack<T> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleValueAnimationTrack<T>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// This count of three must stay in step with the Animation, TrackIndex and Time cases
		// below.
		public override int NodeInputCount => base.NodeInputCount + 3;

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
					return Animation;
				case 1:
					return TrackIndex;
				case 2:
					return Time;
				default:
					// Offsets of 3 or more lose three and yield null, so offset 4 passes on 1 to a
					// derived class.
					index -= 3;
					return null;
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Animation = new SyncRef<INodeObjectOutput<global::FrooxEngine.Animation>>();
			TrackIndex = new SyncRef<INodeValueOutput<int>>();
			Time = new SyncRef<INodeValueOutput<float>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
					return persistent;
				case 1:
					return updateOrder;
				case 2:
					return EnabledField;
				case 3:
					return Animation;
				case 4:
					return TrackIndex;
				case 5:
					// Animation, TrackIndex and Time map to indices 3, 4 and 5. Index 6 or more
					// throws.
					return this.Time;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public static SampleValueAnimationTrack<T> __New()
		{
			return new SampleValueAnimationTrack<T>();
		}
	}
}
