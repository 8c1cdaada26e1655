/*
 * Defines engine-side wrapper classes for the media playback nodes. Each wrapper names a runtime
 * node type in the global ProtoFlux namespace through NodeType and holds one instance of it at a
 * time in TypedNodeInstance. Two abstract bases supply the shared input: PlaybackProperty<T> gives
 * value nodes a Source input, and PlaybackAction gives flow nodes a Target input, both referencing
 * an IPlayable output. Each concrete class handles the instance lifecycle: Instantiate creates the
 * runtime node once, AssociateInstanceInternal binds an existing one after a type check, and
 * ClearInstance releases it. Inputs, outputs and impulses are looked up by index walks that let
 * the base class answer first and then map the leftover index to this class's own fields.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback;



namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback
{
	// Node
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Media" })]
	[Grouping("Engine.Playback.ClipLength")]
			public class ClipLengthFloat : PlaybackProperty<float>
	{
		// Points the wrapper at the runtime node of the same name, which overrides the generic
		// PlaybackProperty<float> type the base would report.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.ClipLengthFloat);

		// Hides the base property with the concrete runtime type, so callers here get the typed
		// node while NodeInstance still exposes it as INode.
		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.ClipLengthFloat TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node only when none is held, so a second call without ClearInstance
		// throws rather than silently replacing the first instance.
		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.ClipLengthFloat();
			TypedNodeInstance = node;
			return node as N;
		}

		// Binds an instance built elsewhere; unlike Instantiate it does not check for an existing
		// instance and overwrites it, but it rejects any node that is not exactly this runtime
		// type.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.ClipLengthFloat newInstance)
				TypedNodeInstance = newInstance;
			else
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.ClipLengthFloat));
		}

		// Dropping the reference is what allows Instantiate to succeed again on the same wrapper.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Only this class overrides NodeName, so the float variant shows as "ClipLength" instead
		// of its own class name.
		public override string NodeName => "ClipLength";

		// Adds no fields of its own; the Source input it exposes is created by
		// PlaybackProperty<T>.InitializeSyncMembers through the base call.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Indexes 0 to 2 are the inherited persistent, updateOrder and EnabledField members, and 3
		// is the Source input from PlaybackProperty<T>; any other index, including negative ones,
		// throws.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Source;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		// Static factory that returns a fresh wrapper with no runtime instance yet; Instantiate
		// still has to be called.
		public static ClipLengthFloat __New()
		{
			return new ClipLengthFloat();
		}
	}
	// Node
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Media" })]
			
	
	public class IsLooped : PlaybackProperty<bool>
	{
		// Boolean counterpart of the float property nodes; it shares the single Source input and
		// the same four-entry sync member table.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.IsLooped);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.IsLooped TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Same one-shot creation as the other wrappers: a held instance makes this throw until
		// ClearInstance runs.
		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.IsLooped();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.IsLooped newInstance)
				TypedNodeInstance = newInstance;
			else
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.IsLooped));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// The layout matches ClipLengthFloat, because neither class declares its own members
		// beyond those of PlaybackProperty<T>.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Source;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static IsLooped __New()
		{
			return new IsLooped();
		}
	}
	// Node
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Media" })]
			
	
	public class IsPlaying : PlaybackProperty<bool>
	{
		// Another boolean PlaybackProperty node; its whole behaviour lives in the runtime type
		// named here.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.IsPlaying);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.IsPlaying TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.IsPlaying();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.IsPlaying newInstance)
				TypedNodeInstance = newInstance;
			else
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.IsPlaying));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Index 3 resolves to the inherited Source, so anything looking up members by number sees
		// the same slots as on the other property nodes.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Source;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static IsPlaying __New()
		{
			return new IsPlaying();
		}
	}
	// Node
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Media" })]
			
	
	public class NormalizedPosition : PlaybackProperty<float>
	{
		// Float property node mapped to its runtime counterpart; it differs from Position only in
		// the runtime type it names.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.NormalizedPosition);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.NormalizedPosition TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.NormalizedPosition();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.NormalizedPosition newInstance)
				TypedNodeInstance = newInstance;
			else
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.NormalizedPosition));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Source;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static NormalizedPosition __New()
		{
			return new NormalizedPosition();
		}
	}
	// Node
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Media" })]
			
	
	public class Pause : PlaybackAction
	{
		// Flow node built on PlaybackAction, so it has a Target input and the inherited Next
		// continuation.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Pause);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Pause TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Pause();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Pause newInstance)
				TypedNodeInstance = newInstance;
			else
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Pause));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// After the three common members, index 3 is the inherited Next flow output and index 4 is
		// the Target input declared by PlaybackAction.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Target;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static Pause __New()
		{
			return new Pause();
		}
	}
	// Node
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Media" })]
			
	
	public class Play : PlaybackAction
	{
		// Same shape as Pause and Resume; only the runtime type behind NodeType differs.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Play);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Play TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Play();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Play newInstance)
				TypedNodeInstance = newInstance;
			else
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Play));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Shares the five-entry table of the other PlaybackAction nodes, ending with Next and then
		// Target.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Target;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static Play __New()
		{
			return new Play();
		}
	}
	// Node
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Media" })]
		
	
	public class PlayAndWait : AsyncActionNode<FrooxEngineContext>
	{
		// The playable to start, read from another node's object output; it is this node's only
		// input.
		public SyncRef<INodeObjectOutput<IPlayable>> Target;

		// Impulse fired once playback has been started.
		public SyncRef<INodeOperation> OnStarted;

		// Second impulse, fired when playback ends; being an async action node, it can fire later
		// than OnStarted.
		public SyncRef<INodeOperation> OnPlaybackFinished;

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.PlayAndWait TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.PlayAndWait);

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.PlayAndWait();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.PlayAndWait newInstance)
				TypedNodeInstance = newInstance;
			else
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.PlayAndWait));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Must stay in step with GetInputInternal, which hands out exactly one extra input.
		public override int NodeInputCount => base.NodeInputCount + 1;

		// Two extra impulses, matching the two cases in GetImpulseInternal.
		public override int NodeImpulseCount => base.NodeImpulseCount + 2;

		// The base gets the first chance to resolve the index. When it returns null, index 0 here
		// is Target, and any other index is reduced by one so the caller can carry on past this
		// class.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var r = base.GetInputInternal(ref index);
			if (r != null)
				return r;
			switch (index)
			{
				case 0: return Target;
			}
			index -= 1;
			return null;
		}
		// Resolves impulses the same way as inputs. For example, a leftover index of 1 returns
		// OnPlaybackFinished, while a leftover index of 5 returns null and leaves index at 3 for
		// the caller.
		protected override ISyncRef GetImpulseInternal(ref int index)
		{
			var r = base.GetImpulseInternal(ref index);
			if (r != null)
				return r;
			switch (index)
			{
				case 0: return OnStarted;
				case 1: return OnPlaybackFinished;
			}
			index -= 2;
			return null;
		}

		public PlayAndWait() {}
		// Fields are created after the base call and in declaration order, matching their
		// positions 3, 4 and 5 in GetSyncMember.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Target = new SyncRef<INodeObjectOutput<IPlayable>>();
			OnStarted = new SyncRef<INodeOperation>();
			OnPlaybackFinished = new SyncRef<INodeOperation>();
		}

		// Unlike the PlaybackAction nodes, there is no Next entry here; the two impulse references
		// follow Target directly.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Target;
				case 4: return OnStarted;
				case 5: return OnPlaybackFinished;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static PlayAndWait __New()
		{
			return new PlayAndWait();
		}
	}
	// Node
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Media" })]
						
	
	public abstract class PlaybackAction : ActionBreakableFlowNode<FrooxEngineContext>
	{
		// The playable the action operates on; each derived action reads this single input.
		public SyncRef<INodeObjectOutput<IPlayable>> Target;

		// Reports the abstract runtime base type; concrete actions override it with their own
		// runtime class.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.PlaybackAction);
		public override int NodeInputCount => base.NodeInputCount + 1;

		// Adds one input after whatever the base flow node exposes: leftover index 0 is Target,
		// and larger indexes are reduced by one.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var r = base.GetInputInternal(ref index);
			if (r != null)
				return r;
			switch (index)
			{
				case 0: return Target;
			}
			index -= 1;
			return null;
		}
		// Protected so that only the concrete actions are created; they also supply the instance
		// lifecycle this base leaves out.
		protected PlaybackAction() {}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Target is created here, so derived InitializeSyncMembers overrides must call the
			// base method or Target stays null.
			Target = new SyncRef<INodeObjectOutput<IPlayable>>();
		}
	}
	// Node
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Media" })]
					
			[GenericTypes(GenericTypesAttribute.Group.Media)]
			
	
	public abstract class PlaybackProperty<T> : ValueFunctionNode<FrooxEngineContext, T> where T : unmanaged
	{
		// The playable whose state is read; each property node in this file gets its only input
		// from this field.
		public SyncRef<INodeObjectOutput<IPlayable>> Source;

		// Closed over T, so PlaybackProperty<float> and PlaybackProperty<bool> report different
		// runtime types.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.PlaybackProperty<T>);
		public override int NodeInputCount => base.NodeInputCount + 1;

		// Same single-input walk as PlaybackAction, but returning Source.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var r = base.GetInputInternal(ref index);
			if (r != null)
				return r;
			switch (index)
			{
				case 0: return Source;
			}
			index -= 1;
			return null;
		}
		protected PlaybackProperty() {}
		// Derived property nodes call only this method from their own InitializeSyncMembers, so
		// this is where Source is allocated for all of them.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Source = new SyncRef<INodeObjectOutput<IPlayable>>();
		}
	}
	// Node
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Media" })]
		
	
	public class PlaybackState : VoidNode<FrooxEngineContext>
	{
		// One playable feeds all six outputs below, so one node can report the full state instead
		// of several property nodes.
		public SyncRef<INodeObjectOutput<IPlayable>> Source;

		// The outputs keep this order in GetOutputInternal, indexes 0 to 5, and in GetSyncMember,
		// indexes 4 to 9.
		public NodeValueOutput<bool> IsPlaying;

		public NodeValueOutput<bool> Loop;

		public NodeValueOutput<float> Position;

		public NodeValueOutput<float> NormalizedPosition;

		public NodeValueOutput<float> ClipLength;

		public NodeValueOutput<float> Speed;

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.PlaybackState TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.PlaybackState);

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.PlaybackState();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.PlaybackState newInstance)
				TypedNodeInstance = newInstance;
			else
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.PlaybackState));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// One input for Source; it is kept separate from the output count below.
		public override int NodeInputCount => base.NodeInputCount + 1;

		// Six outputs, one for each case in GetOutputInternal.
		public override int NodeOutputCount => base.NodeOutputCount + 6;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			var r = base.GetInputInternal(ref index);
			if (r != null)
				return r;
			switch (index)
			{
				case 0: return Source;
			}
			index -= 1;
			return null;
		}
		// After the base, a leftover index of 4 gives ClipLength. A leftover index of 8 matches no
		// case, so it returns null and leaves index at 2.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			var r = base.GetOutputInternal(ref index);
			if (r != null)
				return r;
			switch (index)
			{
				case 0: return IsPlaying;
				case 1: return Loop;
				case 2: return Position;
				case 3: return NormalizedPosition;
				case 4: return ClipLength;
				case 5: return Speed;
			}
			index -= 6;
			return null;
		}

		public PlaybackState() {}
		// Source is created first and the outputs follow in declaration order. GetSyncMember
		// relies on this same order.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Source = new SyncRef<INodeObjectOutput<IPlayable>>();
			IsPlaying = new NodeValueOutput<bool>();
			Loop = new NodeValueOutput<bool>();
			Position = new NodeValueOutput<float>();
			NormalizedPosition = new NodeValueOutput<float>();
			ClipLength = new NodeValueOutput<float>();
			Speed = new NodeValueOutput<float>();
		}

		// Source sits at 3, ahead of the six outputs, so output members start at index 4 here even
		// though they start at 0 in GetOutputInternal.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Source;
				case 4: return IsPlaying;
				case 5: return Loop;
				case 6: return Position;
				case 7: return NormalizedPosition;
				case 8: return ClipLength;
				case 9: return Speed;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static PlaybackState __New()
		{
			return new PlaybackState();
		}
	}
	// Node
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Media" })]
			
	
	public class Position : PlaybackProperty<float>
	{
		// Float property node that exposes one value from the Source playable through its runtime
		// counterpart.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Position);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Position TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Position();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Position newInstance)
				TypedNodeInstance = newInstance;
			else
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Position));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Uses the same four slots as the other PlaybackProperty nodes, with Source at index 3.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Source;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static Position __New()
		{
			return new Position();
		}
	}
	// Node
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Media" })]
			
	
	public class Resume : PlaybackAction
	{
		// Third PlaybackAction node, alongside Play and Pause, with the same Target input and Next
		// continuation.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Resume);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Resume TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Resume();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Resume newInstance)
				TypedNodeInstance = newInstance;
			else
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Resume));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Next at 3 and Target at 4, in the same order as in Play and Pause.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Target;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		// Returns an uninstantiated wrapper, the same as the __New factories on the other concrete
		// nodes.
		public static Resume __New()
		{
			return new Resume();
		}
	}
}
