/*
 * Wraps six runtime undo node types as synced components whose members the base can enumerate by
 * index. Five are flow nodes whose GetSyncMember puts the base members at 0 to 2, Next at 3, then
 * their own inputs in declaration order. CreateUndoBatch is an action node without Next; it adds
 * two impulse references found through a second index-shifting lookup. Each wrapper binds one
 * runtime instance through Instantiate or AssociateInstanceInternal and releases it with
 * ClearInstance. Lookups ask the base first, then match a local index, and on a miss subtract
 * their own count before returning null.
 */
using System;
using ProtoFlux.Core;

#pragma warning restore 0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Undo" })]
	public partial class CreateSpawnUndoStep : ActionBreakableFlowNode<FrooxEngineContext>
	{
		// Slot reference input, at input index 0 and sync member index 4.
		public SyncRef<INodeObjectOutput<Slot>> Target;

		// Second own input, text taken from an object output, at input index 1 and sync member
		// index 5.
		public SyncRef<INodeObjectOutput<string>> Description;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateSpawnUndoStep);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateSpawnUndoStep TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A wrapper owns one runtime node at a time; calling Instantiate twice without
			// ClearInstance throws.
			if(TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateSpawnUndoStep();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			// Only this runtime type or a subclass is accepted. Null or any other node throws
			// ArgumentException without changing TypedNodeInstance.
			if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateSpawnUndoStep n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateSpawnUndoStep)?.ToString());
			}
		}
		// Clearing lets a later Instantiate or AssociateInstanceInternal bind a different runtime
		// node.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Two own inputs, so this count must agree with the two cases below.
		public override int NodeInputCount => 2 + base.NodeInputCount;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var result = base.GetInputInternal(ref index);
			if(result != null)
			{
				return result;
			}
			// For example, index 1 after the base miss returns Description, while index 4 falls to
			// default, becomes 2 and yields null.
			switch(index)
			{
				case 0: return Target;
				case 1: return Description;
				default: index -= 2; return null;
			}
		}

		public CreateSpawnUndoStep(): base() {}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Target = new SyncRef<INodeObjectOutput<Slot>>();
			Description = new SyncRef<INodeObjectOutput<string>>();
		}
		// This table also places Next at 3 before the inputs, so each input's sync index is its
		// input index plus 4.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Next,
			4 => Target,
			5 => Description,
			_ => throw new ArgumentOutOfRangeException()
		};
		public static new CreateSpawnUndoStep __New()
		{
			return new CreateSpawnUndoStep();
		}
	}
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Undo" })]
	public partial class CreateTransformUndoStep : ActionBreakableFlowNode<FrooxEngineContext>
	{
		// Slot reference input, followed by four bool value inputs.
		public SyncRef<INodeObjectOutput<Slot>> Target;

		// The bool inputs reference value outputs, while Target references an object output.
		public SyncRef<INodeValueOutput<bool>> SaveParent;

		public SyncRef<INodeValueOutput<bool>> SavePosition;

		public SyncRef<INodeValueOutput<bool>> SaveRotation;

		public SyncRef<INodeValueOutput<bool>> SaveScale;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateTransformUndoStep);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateTransformUndoStep TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if(TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateTransformUndoStep();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateTransformUndoStep n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateTransformUndoStep)?.ToString());
			}
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Five own inputs. This count, the switch below, InitializeSyncMembers and GetSyncMember
		// must stay in step when one is added or reordered.
		public override int NodeInputCount => 5 + base.NodeInputCount;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var result = base.GetInputInternal(ref index);
			if(result != null)
			{
				return result;
			}
			// Worked case: index 3 returns SaveRotation, while index 6 is past the five cases, is
			// reduced to 1, and null is returned.
			switch(index)
			{
				case 0: return Target;
				case 1: return SaveParent;
				case 2: return SavePosition;
				case 3: return SaveRotation;
				case 4: return SaveScale;
				default: index -= 5; return null;
			}
		}

		public CreateTransformUndoStep(): base() {}

		protected override void InitializeSyncMembers()
		{
			// Base members are set up first, then each input reference gets a new SyncRef in
			// declaration order.
			base.InitializeSyncMembers();
			Target = new SyncRef<INodeObjectOutput<Slot>>();
			SaveParent = new SyncRef<INodeValueOutput<bool>>();
			SavePosition = new SyncRef<INodeValueOutput<bool>>();
			SaveRotation = new SyncRef<INodeValueOutput<bool>>();
			SaveScale = new SyncRef<INodeValueOutput<bool>>();
		}
		// Nine entries: three base members, Next, then the five inputs in declaration order; index
		// 9 or above throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Next,
			4 => Target,
			5 => SaveParent,
			6 => SavePosition,
			7 => SaveRotation,
			8 => SaveScale,
			_ => throw new ArgumentOutOfRangeException()
		};
		public static new CreateTransformUndoStep __New()
		{
			return new CreateTransformUndoStep();
		}
	}
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Undo" })]
	public partial class CreateTypeFieldUndoStep : ActionBreakableFlowNode<FrooxEngineContext>
	{
		// Unlike the other targets in this file, this one references a SyncType object output
		// rather than a slot.
		public SyncRef<INodeObjectOutput<SyncType>> Target;

		// Bool value input at input index 1 and sync member index 5.
		public SyncRef<INodeValueOutput<bool>> ForceNew;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateTypeFieldUndoStep);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateTypeFieldUndoStep TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if(TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateTypeFieldUndoStep();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateTypeFieldUndoStep n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateTypeFieldUndoStep)?.ToString());
			}
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => 2 + base.NodeInputCount;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var result = base.GetInputInternal(ref index);
			if(result != null)
			{
				return result;
			}
			// Example: index 0 returns Target and 1 returns ForceNew, while 2 is reduced to 0
			// before null is returned.
			switch(index)
			{
				case 0: return Target;
				case 1: return ForceNew;
				default: index -= 2; return null;
			}
		}

		public CreateTypeFieldUndoStep(): base() {}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Target = new SyncRef<INodeObjectOutput<SyncType>>();
			ForceNew = new SyncRef<INodeValueOutput<bool>>();
		}
		// Six entries; indices 4 and 5 are the two inputs, and anything past 5 throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Next,
			4 => Target,
			5 => ForceNew,
			_ => throw new ArgumentOutOfRangeException()
		};
		public static new CreateTypeFieldUndoStep __New()
		{
			return new CreateTypeFieldUndoStep();
		}
	}
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Undo" })]
	public partial class CreateUndoBatch : ActionNode<FrooxEngineContext>
	{
		// The only input of this node. Because no Next member is listed for this class,
		// Description takes sync index 3.
		public SyncRef<INodeObjectOutput<string>> Description;

		// Impulse reference of the synchronous operation kind, returned for impulse index 0.
		public SyncRef<ISyncNodeOperation> Create;

		// Impulse reference declared with the general operation interface rather than the
		// synchronous one, returned for impulse index 1.
		public SyncRef<INodeOperation> OnCreated;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateUndoBatch);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateUndoBatch TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if(TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateUndoBatch();
			TypedNodeInstance = node;
			// If N cannot hold this runtime type, as gives null even though the instance is now
			// stored.
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateUndoBatch n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.CreateUndoBatch)?.ToString());
			}
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Inputs and impulses are counted separately: one input here and two impulses in
		// NodeImpulseCount.
		public override int NodeInputCount => 1 + base.NodeInputCount;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var result = base.GetInputInternal(ref index);
			if(result != null)
			{
				return result;
			}
			if(index == 0)
			{
				return Description;
			}
			index -= 1; return null;
		}
		public override int NodeImpulseCount => 2 + base.NodeImpulseCount;
		protected override ISyncRef GetImpulseInternal(ref int index)
		{
			// Impulses follow the same scheme as inputs: the base resolves first, then the local
			// cases, and a miss subtracts 2. For example, impulse index 3 leaves as 1 with null
			// returned.
			var result = base.GetImpulseInternal(ref index);
			if(result != null)
			{
				return result;
			}
			switch(index)
			{
				case 0: return Create;
				case 1: return OnCreated;
				default: index -= 2; return null;
			}
		}

		public CreateUndoBatch(): base() {}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Description = new SyncRef<INodeObjectOutput<string>>();
			Create = new SyncRef<ISyncNodeOperation>();
			OnCreated = new SyncRef<INodeOperation>();
		}
		// Six entries with Description, Create and OnCreated at 3 to 5; no Next appears in this
		// table.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Description,
			4 => Create,
			5 => OnCreated,
			_ => throw new ArgumentOutOfRangeException()
		};
		public static new CreateUndoBatch __New()
		{
			return new CreateUndoBatch();
		}
	}
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Undo" })]
	public partial class EndUndoBatch : ActionFlowNode<FrooxEngineContext>
	{
        // Declares no inputs or impulses of its own, so it overrides neither NodeInputCount nor
        // the lookups.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.EndUndoBatch);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.EndUndoBatch TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if(TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.EndUndoBatch();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.EndUndoBatch n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.EndUndoBatch)?.ToString());
			}
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public EndUndoBatch(): base() {}

		// There are no own members to create, so this override only forwards to the base.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		// Only the three base members and Next exist, so any index above 3 throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Next,
			_ => throw new ArgumentOutOfRangeException()
		};
		public static new EndUndoBatch __New()
		{
			return new EndUndoBatch();
		}
	}
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Undo" })]
	public partial class UndoableDestroy : ActionBreakableFlowNode<FrooxEngineContext>
	{
		// Slot reference input at input index 0 and sync index 4.
		public SyncRef<INodeObjectOutput<Slot>> Target;

		// Bool value input at input index 1 and sync index 5.
		public SyncRef<INodeValueOutput<bool>> PreserveAssets;

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.UndoableDestroy);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.UndoableDestroy TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if(TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.UndoableDestroy();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.UndoableDestroy n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo.UndoableDestroy)?.ToString());
			}
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adding an input here means updating this count, the switch, InitializeSyncMembers and
		// GetSyncMember together.
		public override int NodeInputCount => 2 + base.NodeInputCount;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var result = base.GetInputInternal(ref index);
			if(result != null)
			{
				return result;
			}
			switch(index)
			{
				case 0: return Target;
				case 1: return PreserveAssets;
				default: index -= 2; return null;
			}
		}

		public UndoableDestroy(): base() {}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Created in the same order, Target then PreserveAssets, that both index lookups use.
			Target = new SyncRef<INodeObjectOutput<Slot>>();
			PreserveAssets = new SyncRef<INodeValueOutput<bool>>();
		}
		// Indices beyond 5, or below 0, throw ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Next,
			4 => Target,
			5 => PreserveAssets,
			_ => throw new ArgumentOutOfRangeException()
		};
		// Returns a new wrapper with no runtime instance bound; Instantiate or
		// AssociateInstanceInternal must still bind one.
		public static new UndoableDestroy __New()
		{
			return new UndoableDestroy();
		}
	}
}
