using System;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	/// <summary>
	/// Editor binding for the runtime Slerp_Color node; the attribute marks it for replacement by a
	/// ColorX type under the ColorManagement feature upgrade.
	/// </summary>
	[Grouping("Core.Math.Slerp")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
	[global::Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	public class Slerp_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.color>
	{
		public SyncRef<INodeValueOutput<global::Elements.Core.color>> From;
		public SyncRef<INodeValueOutput<global::Elements.Core.color>> To;
		public SyncRef<INodeValueOutput<float>> Lerp;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Slerp_Color);
		/// <summary>
		/// Typed instance of the node that is instantiated, available after the node has been instantiated
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Slerp_Color TypedNodeInstance { get; private set; }
		/// <summary>
		/// Instance of the node that is instantiated, available after the node has been instantiated
		/// </summary>
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		/// <summary>
		/// Instantiates the node in an execution
		/// </summary>
		/// <returns>reference to the instantiated node</returns>
		public override N Instantiate<N>()
		{
			// Calling again before ClearInstance throws, so exactly one runtime node is held.
			if (TypedNodeInstance is not null) { throw new InvalidOperationException("Node has already been instantiated"); }
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Slerp_Color node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Slerp_Color();
			TypedNodeInstance = node;
			return node as N;
		}
		/// <summary>
		/// Internal method to associate a node instance
		/// </summary>
		/// <exception cref="ArgumentException"></exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Adoption checks the exact runtime type, and a mismatch throws with the held instance
			// unchanged.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Slerp_Color typedNode) { TypedNodeInstance = typedNode; return; }
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Slerp_Color));
		}
		/// <summary>
		/// Clears the instance of the node
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		/// <summary>
		/// Gets the number of inputs
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 3;
		/// <summary>
		/// Gets the input at the specified index, or null if the index is out of range
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base consumes its inputs first, so the index left over counts from From.
			ISyncRef baseResult = base.GetInputInternal(ref index);
			if (baseResult is not null) { return baseResult; }
			switch (index)
			{
				case 0: return From;
				case 1: return To;
				case 2: return Lerp;
				// Subtracting the three local inputs lets counting continue past this node.
				default: index -= 3; return null;
			}
		}
		/// <summary>
		/// Gets the name of the node
		/// </summary>
		public override string NodeName => "Slerp";

		// The base runs first to keep the base members at indices 0 to 2, ahead of the color
		// inputs.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			From = new SyncRef<INodeValueOutput<global::Elements.Core.color>>();
			To = new SyncRef<INodeValueOutput<global::Elements.Core.color>>();
			Lerp = new SyncRef<INodeValueOutput<float>>();
		}

		// This mapping must follow the creation order; anything outside 0 to 5 throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => From,
			4 => To,
			5 => Lerp,
			_ => throw new ArgumentOutOfRangeException()
		};

		public static Slerp_Color __New()
		{
			return new Slerp_Color();
		}
	}
}
