/*
 * Binds a runtime InverseLerp_Float2 node to a synced engine component that outputs a float2. Its
 * inputs are three synced references, From, To and Value, to float2 value outputs, and they are
 * created in InitializeSyncMembers. GetInputInternal places them after the base class inputs, and
 * GetSyncMember places them after three inherited members. Instantiate creates the runtime node
 * once, AssociateInstanceInternal attaches an existing one, and ClearInstance detaches it.
 */
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
	[Grouping("Core.Math.InverseLerp")]
	public class InverseLerp_Float2 : ValueFunctionNode<ExecutionContext, float2>
	{
		// Left null until InitializeSyncMembers runs, like To and Value.
		public SyncRef<INodeValueOutput<float2>> From;

		public SyncRef<INodeValueOutput<float2>> To;

		public SyncRef<INodeValueOutput<float2>> Value;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float2 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Instantiation is one-shot. It throws while TypedNodeInstance is already set.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float2 inverseLerp_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float2();
			TypedNodeInstance = inverseLerp_Float;
			// If N is incompatible, the caller gets null rather than an exception.
			return inverseLerp_Float as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Only the matching runtime class is accepted. Null or any other type reaches the
			// ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float2 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Float2));
		}

		public override void ClearInstance()
		{
			// Resetting the reference lets Instantiate create a new node later.
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class resolves the index first. A non-null result is returned unchanged.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return From;
			case 1:
				return To;
			case 2:
				return Value;
			default:
				// The index has passed the three local inputs and is lowered by 3. For example, 3
				// becomes 0 and null is returned.
				index -= 3;
				return null;
			}
		}

		public override string NodeName => "Inverse Lerp";

		protected override void InitializeSyncMembers()
		{
			// The inherited members are set up before the three fresh input references are
			// created.
			base.InitializeSyncMembers();
			From = new SyncRef<INodeValueOutput<float2>>();
			To = new SyncRef<INodeValueOutput<float2>>();
			Value = new SyncRef<INodeValueOutput<float2>>();
		}

		// The numbering is fixed at six members: three inherited members followed by From, To and
		// Value. Indexes outside 0 to 5 throw.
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
				return From;
			case 4:
				return To;
			case 5:
				return Value;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Returns a brand-new wrapper with no runtime node attached.
		public static InverseLerp_Float2 __New()
		{
			return new InverseLerp_Float2();
		}
	}
}
