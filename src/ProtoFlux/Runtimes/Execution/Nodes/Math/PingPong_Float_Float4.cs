/*
 * Wraps the runtime PingPong_Float_Float4 node as a synced component with a float N and a float4
 * Length, yielding a float4. Instantiate or AssociateInstanceInternal supplies the runtime node,
 * and ClearInstance releases it. The lookups expose N and Length after the base's inputs and sync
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
	public class PingPong_Float_Float4 : ValueFunctionNode<ExecutionContext, float4>
	{
		public SyncRef<INodeValueOutput<float>> N;

		// A float4 input matching the result; N stays scalar.
		public SyncRef<INodeValueOutput<float4>> Length;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_Float4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_Float4 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Base inputs plus N and Length, the two local cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 2;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_Float4 pingPong = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_Float4();
			TypedNodeInstance = pingPong;
			return pingPong as N;
		}

		// Adopts an existing runtime node; any other type, or null, throws ArgumentException and
		// the held instance stays.
		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_Float4 pingPong = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_Float4;
			if (pingPong != null)
			{
				TypedNodeInstance = pingPong;
				return;
			}

			throw new ArgumentException($"Node instance is not of type {(typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_Float4))}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			// A non-null base result is returned at once, so base inputs keep the lower indices.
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
				// Removes the two local inputs from the index before returning null, so a local 3
				// is passed back as 1.
				default:
					index -= 2;
					return null;
			}
		}

		public override string NodeName => "PingPong";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<float>>();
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
