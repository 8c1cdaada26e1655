/*
 * Wraps a generic tween action node for the graph editor. It holds synchronized references to six
 * data inputs and two impulse targets, and it creates or binds the runtime TweenValue<T> node from
 * the ProtoFlux execution namespace. The runtime node is kept in TypedNodeInstance: Instantiate
 * fills it once, AssociateInstanceInternal can replace it with an existing node, and ClearInstance
 * empties it. The graph reaches connections by flat index. So the counts, the GetInputInternal and
 * GetImpulseInternal switches, InitializeSyncMembers and GetSyncMember must all list the same
 * members in the same order.
 */
using System;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Animation;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Animation;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Animation
{
	[GenericTypes(GenericTypesAttribute.Group.Basic)]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions" })]
	public class TweenValue<T> : AsyncActionNode<FrooxEngineContext> where T : unmanaged
	{
		public SyncRef<INodeValueOutput<T>> To;

		public SyncRef<INodeValueOutput<T>> From;

		public SyncRef<INodeValueOutput<float>> Duration;

		public SyncRef<INodeValueOutput<CurvePreset>> Curve;

		public SyncRef<INodeValueOutput<bool>> ProportionalDuration;

		// Target is an object output, not a value output, because it yields an IField<T> reference
		// rather than an unmanaged T.
		public SyncRef<INodeObjectOutput<IField<T>>> Target;

		// OnStarted and OnDone are impulse targets, not data inputs. They are counted by
		// NodeImpulseCount and looked up by GetImpulseInternal, separately from the six inputs.
		public SyncRef<INodeOperation> OnStarted;

		public SyncRef<INodeOperation> OnDone;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Animation.TweenValue<T>);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Animation.TweenValue<T> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A wrapper holds one runtime node at a time. Calling Instantiate twice without
			// ClearInstance between the calls throws.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Animation.TweenValue<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Animation.TweenValue<T>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Animation.TweenValue<T> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Animation.TweenValue<T>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// This must equal the number of own cases in GetInputInternal: six, To through Target.
		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeImpulseCount => base.NodeImpulseCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Inherited inputs come first. When the base returns null, index is read as an offset
			// into this class's own inputs, so offset 2 gives Duration.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
				case 0:
					return To;
				case 1:
					return From;
				case 2:
					return Duration;
				case 3:
					return Curve;
				case 4:
					return ProportionalDuration;
				case 5:
					return Target;
				default:
					// Past Target, index is shifted down by six and null is returned so a subclass
					// can keep resolving. For example, offset 8 returns null and leaves 2.
					index -= 6;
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
			switch (index)
			{
				case 0:
					return OnStarted;
				case 1:
					return OnDone;
				default:
					// This is the same shift for impulses: offset 3 leaves 1 after passing
					// OnStarted and OnDone.
					index -= 2;
					return null;
			}
		}

		public override string NodeName => "Tween";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			To = new SyncRef<INodeValueOutput<T>>();
			From = new SyncRef<INodeValueOutput<T>>();
			Duration = new SyncRef<INodeValueOutput<float>>();
			Curve = new SyncRef<INodeValueOutput<global::FrooxEngine.CurvePreset>>();
			ProportionalDuration = new SyncRef<INodeValueOutput<bool>>();
			Target = new SyncRef<INodeObjectOutput<IField<T>>>();
			OnStarted = new SyncRef<INodeOperation>();
			OnDone = new SyncRef<INodeOperation>();
		}

		// Indices 0 to 2 are the inherited persistent, updateOrder and EnabledField members, and
		// the fields follow in declaration order, so To is 3 and OnDone is 10. Any other index,
		// including a negative one, throws.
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
					return To;
				case 4:
					return From;
				case 5:
					return Duration;
				case 6:
					return Curve;
				case 7:
					return ProportionalDuration;
				case 8:
					return Target;
				case 9:
					return OnStarted;
				case 10:
					return OnDone;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public static TweenValue<T> __New()
		{
			return new TweenValue<T>();
		}
	}
}
