/*
 * Wraps a function node that produces a value of type T from an animation, a track index and a
 * time, through the object-valued function base. It creates the runtime
 * SampleObjectAnimationTrack<T> once or binds an existing one, and it exposes three inputs after
 * whatever inputs the base declares. No NodeName override is present, so the displayed name is
 * whatever the base class supplies.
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
	/// T has no constraint here, unlike the value-track variant, so reference types are accepted.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Assets" })]
	public class SampleObjectAnimationTrack<T> : ObjectFunctionNode<FrooxEngineContext, T>
	{
		public SyncRef<INodeObjectOutput<global::FrooxEngine.Animation>> Animation;

		public SyncRef<INodeValueOutput<int>> TrackIndex;

		public SyncRef<INodeValueOutput<float>> Time;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleObjectAnimationTrack<T>);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleObjectAnimationTrack<T> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Without ClearInstance first, a second Instantiate throws rather than replacing the
			// runtime node.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleObjectAnimationTrack<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleObjectAnimationTrack<T>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A node of any other type makes this throw ArgumentException, and the current
			// instance is left unchanged.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleObjectAnimationTrack<T> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleObjectAnimationTrack<T>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Three own inputs, which must match the Animation, TrackIndex and Time cases below.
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
					// Offsets past Time subtract three and return null for the next class in the
					// chain. For example, offset 4 becomes 1.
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
					// After the three inherited members, indices 3, 4 and 5 map to Animation,
					// TrackIndex and Time. Index 6 or above throws.
					return this.Time;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public static SampleObjectAnimationTrack<T> __New()
		{
			return new SampleObjectAnimationTrack<T>();
		}
	}
}
