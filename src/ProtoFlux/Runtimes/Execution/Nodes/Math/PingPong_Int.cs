/*
 * Wraps the runtime PingPong_Int node as a synced component whose N and Length inputs and result
 * are all int. Instantiate or AssociateInstanceInternal binds the runtime node, and ClearInstance
 * releases it. GetInputInternal and GetSyncMember expose N and Length after the base class's
 * members.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	[GroupingAttribute("Core.Math.PingPong")]
	public class PingPong_Int : ValueFunctionNode<ExecutionContext, int>
	{
		// Null until InitializeSyncMembers creates it; GetSyncMember returns it at index 3.
		public SyncRef<INodeValueOutput<int>> N;

		public SyncRef<INodeValueOutput<int>> Length;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Int);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Int TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override int NodeInputCount => base.NodeInputCount + 2;

		// Throws if a runtime node is already held, so ClearInstance must run before instantiating
		// again.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Int pingPong = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Int();
			TypedNodeInstance = pingPong;
			return pingPong as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Int pingPong = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Int;
			if (pingPong != null)
			{
				TypedNodeInstance = pingPong;
				return;
			}

			throw new ArgumentException($"Node instance is not of type {(typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Int))}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Base inputs come first; only when the base returns null is the index read locally, with
		// 0 for N and 1 for Length.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}

			switch (index)
			{
				case 0:
					return N;
				case 1:
					return Length;
				default:
					index -= 2;
					return null;
			}
		}

		public override string NodeName => "Ping Pong";

		// Base setup runs first, then the two references that GetSyncMember returns at 3 and 4 are
		// created.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<int>>();
			Length = new SyncRef<INodeValueOutput<int>>();
		}

		// Index order is fixed: persistent, updateOrder, EnabledField, N, Length; anything else
		// throws ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => N,
				4 => Length,
				_ => throw new ArgumentOutOfRangeException(),
			};
		}
	}
}
