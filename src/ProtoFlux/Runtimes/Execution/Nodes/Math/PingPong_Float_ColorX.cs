/*
 * Wraps the runtime PingPong_Float_ColorX node as a synced component taking a float N and a colorX
 * Length and returning colorX. Instantiate creates the runtime node, AssociateInstanceInternal
 * adopts an existing one, and ClearInstance lets go of it. The lookups expose N and then Length
 * after the base's inputs and sync members.
 */
using Elements.Assets;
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
	public class PingPong_Float_ColorX : ValueFunctionNode<ExecutionContext, colorX>
	{
		public SyncRef<INodeValueOutput<float>> N;

		// Typed on colorX, the same type as the node's result, while N is a plain float.
		public SyncRef<INodeValueOutput<colorX>> Length;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_ColorX);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_ColorX TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override int NodeInputCount => base.NodeInputCount + 2;

		// Throws InvalidOperationException if a runtime node is already held; otherwise it creates
		// one, keeps it and returns it cast to N.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_ColorX pingPong = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_ColorX();
			TypedNodeInstance = pingPong;
			return pingPong as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_ColorX pingPong = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_ColorX;
			if (pingPong != null)
			{
				TypedNodeInstance = pingPong;
				return;
			}

			throw new ArgumentException($"Node instance is not of type {(typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_ColorX))}");
		}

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
				// For indices beyond the two local inputs, it subtracts them and returns null, so
				// index 2 goes back as 0 for the caller to continue with.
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
			Length = new SyncRef<INodeValueOutput<colorX>>();
		}

		// Indices 0 to 2 are the base's persistent, updateOrder and EnabledField, and 3 and 4 are
		// N and Length; any other index throws.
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
