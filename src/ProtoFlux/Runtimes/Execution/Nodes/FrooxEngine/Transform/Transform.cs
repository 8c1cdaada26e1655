/*
 * Wraps three runtime node types as synced components. Each is a value function node producing a
 * float3 and holds one reference input to a slot output. Each wrapper creates or adopts one
 * runtime instance of its matching type and keeps it in TypedNodeInstance until ClearInstance
 * drops it. Inputs are found by shifting an index past the base's inputs, and sync members are
 * listed in a fixed order ending with Instance. The three classes differ only in the runtime type
 * they bind.
 */
using Elements.Core;
using FrooxEngine;
using System;
using ProtoFlux.Core;

#pragma warning restore 0109
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Direction" })]
	public partial class GetBackward : ValueFunctionNode<FrooxEngineContext, float3>
	{
		// Reference to whichever node output supplies the slot; it is assigned only in
		// InitializeSyncMembers.
		public SyncRef<INodeObjectOutput<Slot>> Instance;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GetBackward);

		// Holds the single bound runtime node. The private setter means only Instantiate,
		// AssociateInstanceInternal and ClearInstance change it, and NodeInstance exposes the same
		// object through the untyped interface.
		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GetBackward TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// This guard keeps one runtime node per wrapper: a second call without ClearInstance
			// throws instead of replacing the instance.
			if(TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GetBackward();
			TypedNodeInstance = node;
			// The cast uses as, so if N is not a type this node converts to, the caller gets null
			// while TypedNodeInstance is still set.
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			// Accepts this runtime type or any subclass of it. Any other node, or null, fails the
			// pattern and throws, leaving the previous instance in place.
			if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GetBackward n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GetBackward)?.ToString());
			}
		}
		// Dropping the instance is what lets a later Instantiate succeed.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// One own input on top of whatever the base declares, matching the single case in
		// GetInputInternal.
		public override int NodeInputCount => 1 + base.NodeInputCount;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs are resolved first, with the index passed by reference. After a miss
			// there, the code treats index as relative to this class's own inputs.
			var result = base.GetInputInternal(ref index);
			if(result != null)
			{
				return result;
			}
			if(index == 0)
			{
				return Instance;
			}
			// On a miss the index is shifted past this class's one input and null is returned so a
			// caller can keep searching; for example, an index of 3 arriving here leaves as 2.
			index -= 1; return null;
		}

		public GetBackward(): base() {}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Instance = new SyncRef<INodeObjectOutput<Slot>>();
		}
		// Positions are fixed: 0 to 2 are base members and 3 is Instance. Any other index,
		// including a negative one, throws ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Instance,
			_ => throw new ArgumentOutOfRangeException()
		};
		// Static factory returning a new wrapper with no runtime instance bound.
		public static new GetBackward __New()
		{
			return new GetBackward();
		}
	}
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Direction" })]
	public partial class GetDown : ValueFunctionNode<FrooxEngineContext, float3>
	{
		public SyncRef<INodeObjectOutput<Slot>> Instance;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GetDown);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GetDown TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if(TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GetDown();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GetDown n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GetDown)?.ToString());
			}
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Same layout as GetBackward. Changing the input order here means changing
		// GetInputInternal and GetSyncMember together.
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
				return Instance;
			}
			index -= 1; return null;
		}

		public GetDown(): base() {}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Instance = new SyncRef<INodeObjectOutput<Slot>>();
		}
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Instance,
			_ => throw new ArgumentOutOfRangeException()
		};
		public static new GetDown __New()
		{
			return new GetDown();
		}
	}
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Direction" })]
	public partial class GetForward : ValueFunctionNode<FrooxEngineContext, float3>
	{
		public SyncRef<INodeObjectOutput<Slot>> Instance;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GetForward);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GetForward TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if(TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GetForward();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GetForward n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GetForward)?.ToString());
			}
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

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
				return Instance;
			}
			index -= 1; return null;
		}

		public GetForward(): base() {}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Instance = new SyncRef<INodeObjectOutput<Slot>>();
		}
		// Instance sits at sync index 3 but at input index 0, because the three base members come
		// first in this table.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Instance,
			_ => throw new ArgumentOutOfRangeException()
		};
		public static new GetForward __New()
		{
			return new GetForward();
		}
	}
}
