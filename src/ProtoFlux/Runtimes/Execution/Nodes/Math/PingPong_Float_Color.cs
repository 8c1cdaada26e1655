/*
 * Wraps the runtime PingPong_Float_Color node as a synced component with a float N and a color
 * Length, producing a color. Instantiate makes the runtime node or AssociateInstanceInternal
 * attaches one, and ClearInstance releases it. GetInputInternal and GetSyncMember place N and
 * Length after the base members.
 */
using Elements.Assets;
using Elements.Core;
using Elements.Data;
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
	/// <summary>
	/// Names the ColorManagement upgrade together with the Color to ColorX pair;
	/// PingPong_Float_ColorX is the matching node typed on colorX.
	/// </summary>
	[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	[GroupingAttribute("Core.Math.PingPong")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class PingPong_Float_Color : ValueFunctionNode<ExecutionContext, color>
	{
		public SyncRef<INodeValueOutput<float>> N;

		public SyncRef<INodeValueOutput<color>> Length;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_Color);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_Color TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Base count plus N and Length, which must stay in step with the local cases in
		// GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 2;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_Color pingPong = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_Color();
			TypedNodeInstance = pingPong;
			return pingPong as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_Color pingPong = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_Color;
			if (pingPong != null)
			{
				TypedNodeInstance = pingPong;
				return;
			}

			throw new ArgumentException($"Node instance is not of type {(typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float_Color))}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// A non-null base result is returned as is, so base inputs take the lower indices.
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

		// Base members are set up first. N and Length stay null until the lines below run, so
		// GetSyncMember would return null for indices 3 and 4 before then.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<float>>();
			Length = new SyncRef<INodeValueOutput<color>>();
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
