/*
 * Turns a runtime InverseLerp_Double3 node into a synced engine component producing a double3.
 * From, To and Value are synced references to double3 value outputs, created in
 * InitializeSyncMembers. GetInputInternal numbers them after the base class inputs, and
 * GetSyncMember numbers them after the three inherited members. Instantiate creates and stores the
 * runtime node once, AssociateInstanceInternal adopts one, and ClearInstance forgets it.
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
	public class InverseLerp_Double3 : ValueFunctionNode<ExecutionContext, double3>
	{
		public SyncRef<INodeValueOutput<double3>> From;

		public SyncRef<INodeValueOutput<double3>> To;

		public SyncRef<INodeValueOutput<double3>> Value;

		// Names the runtime node class that this wrapper stands for.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second Instantiate without ClearInstance in between is rejected with
			// InvalidOperationException.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double3 inverseLerp_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double3();
			TypedNodeInstance = inverseLerp_Double;
			// The returned value is null if N is not a type that the new node converts to.
			return inverseLerp_Double as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// The type pattern accepts only the runtime InverseLerp_Double3. Null and every other
			// type fall through to the exception.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double3));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The input total equals the base count plus From, To and Value.
		public override int NodeInputCount => base.NodeInputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class is asked first. A non-null result means the index belonged to one of
			// its inputs.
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
				// No local input matched, so 3 is subtracted to account for these inputs. For
				// example, 5 becomes 2 and the method returns null.
				index -= 3;
				return null;
			}
		}

		public override string NodeName => "Inverse Lerp";

		protected override void InitializeSyncMembers()
		{
			// Base initialization runs first. After that, each input gets a new, empty reference.
			base.InitializeSyncMembers();
			From = new SyncRef<INodeValueOutput<double3>>();
			To = new SyncRef<INodeValueOutput<double3>>();
			Value = new SyncRef<INodeValueOutput<double3>>();
		}

		// The member order is fixed: persistent, updateOrder and EnabledField at 0 to 2, then
		// From, To and Value at 3 to 5. All other indexes throw.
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

		// Static helper that returns a fresh wrapper without a runtime node.
		public static InverseLerp_Double3 __New()
		{
			return new InverseLerp_Double3();
		}
	}
}
