/*
 * Wraps the runtime PingPong_Float4 node as a synced component whose two float4 inputs, N and
 * Length, feed a float4 result. Instantiate or AssociateInstanceInternal binds the runtime node,
 * and ClearInstance releases it. The input and sync-member lookups place N and Length after the
 * members the base class owns.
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
	[GroupingAttribute("Core.Math.PingPong")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class PingPong_Float4 : ValueFunctionNode<ExecutionContext, float4>
	{
		public SyncRef<INodeValueOutput<float4>> N;

		public SyncRef<INodeValueOutput<float4>> Length;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float4);

		// Set by Instantiate or AssociateInstanceInternal and reset by ClearInstance; NodeInstance
		// is null whenever this is.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float4 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override int NodeInputCount => base.NodeInputCount + 2;

		// A second call throws until ClearInstance runs. The as-cast returns null when the
		// requested N is not a type this runtime node can be cast to.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float4 pingPong = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float4();
			TypedNodeInstance = pingPong;
			return pingPong as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float4 pingPong = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float4;
			if (pingPong != null)
			{
				TypedNodeInstance = pingPong;
				return;
			}

			throw new ArgumentException($"Node instance is not of type {(typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float4))}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The base class is asked first, and only a null result from it lets the index be read
		// locally, with 0 for N and 1 for Length.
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
					// Subtracting this class's two inputs lets the caller keep walking the index:
					// a local index of 5 comes back as 3, with null.
					index -= 2;
					return null;
			}
		}

		public override string NodeName => "Ping Pong";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<float4>>();
			Length = new SyncRef<INodeValueOutput<float4>>();
		}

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
