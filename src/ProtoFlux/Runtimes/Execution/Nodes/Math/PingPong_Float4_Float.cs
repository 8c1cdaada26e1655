/*
 * Wraps the runtime PingPong_Float4_Float node as a synced component that takes a float4 N and a
 * single float Length and yields a float4. Instantiate creates the runtime node or
 * AssociateInstanceInternal binds one, and ClearInstance drops it. Input lookup and GetSyncMember
 * expose N and Length after the base members.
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
	public class PingPong_Float4_Float : ValueFunctionNode<ExecutionContext, float4>
	{
		public SyncRef<INodeValueOutput<float4>> N;

		// A scalar float, while N and the result are float4.
		public SyncRef<INodeValueOutput<float>> Length;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float4_Float);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float4_Float TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Two more inputs than the base, matching the two local cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 2;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float4_Float pingPong = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float4_Float();
			TypedNodeInstance = pingPong;
			return pingPong as N;
		}

		// Accepts only a PingPong_Float4_Float; anything else, null included, throws and keeps the
		// previous instance.
		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float4_Float pingPong = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float4_Float;
			if (pingPong != null)
			{
				TypedNodeInstance = pingPong;
				return;
			}

			throw new ArgumentException($"Node instance is not of type {(typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float4_Float))}");
		}

		// After this runs, Instantiate may create a fresh runtime node again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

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

		public override string NodeName => "PingPong";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<float4>>();
			Length = new SyncRef<INodeValueOutput<float>>();
		}

		// Fixed index order: 0 persistent, 1 updateOrder, 2 EnabledField, 3 N, 4 Length; other
		// indices throw ArgumentOutOfRangeException.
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
