/*
 * Wraps a runtime InverseLerp_Double2 node as a synced engine component that yields a double2.
 * Three synced references, From, To and Value, each point to a double2 value output. They are
 * created in InitializeSyncMembers and looked up by index through GetInputInternal and
 * GetSyncMember. A single runtime node is bound through Instantiate or AssociateInstanceInternal
 * and dropped again by ClearInstance.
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
	public class InverseLerp_Double2 : ValueFunctionNode<ExecutionContext, double2>
	{
		public SyncRef<INodeValueOutput<double2>> From;

		public SyncRef<INodeValueOutput<double2>> To;

		public SyncRef<INodeValueOutput<double2>> Value;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double2 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// The check makes creation one-shot. Once TypedNodeInstance is set, further calls
			// throw until ClearInstance runs.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double2 inverseLerp_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double2();
			TypedNodeInstance = inverseLerp_Double;
			// The as conversion gives null instead of an exception when N is incompatible with the
			// created node.
			return inverseLerp_Double as N;
		}

		// Adopts an existing runtime node in place of creating one. Unlike Instantiate, it
		// replaces any node that is already bound.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double2 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			// Reached for a null node or any type other than the runtime InverseLerp_Double2.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Double2));
		}

		public override void ClearInstance()
		{
			// Clearing the reference makes NodeInstance return null and allows Instantiate to
			// succeed again.
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Inputs declared by the base class come first. The switch below only runs once the
			// base has returned null.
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
				// The three local slots are skipped by lowering the index by 3. For example, an
				// index of 3 here becomes 0 for whoever continues the search.
				index -= 3;
				return null;
			}
		}

		public override string NodeName => "Inverse Lerp";

		protected override void InitializeSyncMembers()
		{
			// Base members must exist before the three input references are created here.
			base.InitializeSyncMembers();
			From = new SyncRef<INodeValueOutput<double2>>();
			To = new SyncRef<INodeValueOutput<double2>>();
			Value = new SyncRef<INodeValueOutput<double2>>();
		}

		// Indexes 0 to 2 map to inherited members and indexes 3 to 5 to the inputs, in the order
		// they are declared. Other values throw ArgumentOutOfRangeException.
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

		// Static constructor shortcut that returns an unbound wrapper.
		public static InverseLerp_Double2 __New()
		{
			return new InverseLerp_Double2();
		}
	}
}
