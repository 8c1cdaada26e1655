using System;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	/// <summary>
	/// Editor binding for the runtime SlerpWithMagnitude_Float4 node, with four-component float
	/// inputs.
	/// </summary>
	[Grouping("Core.Math.SlerpWithMagnitude")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
	public class SlerpWithMagnitude_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float4>
	{
		public SyncRef<INodeValueOutput<global::Elements.Core.float4>> From;
		public SyncRef<INodeValueOutput<global::Elements.Core.float4>> To;
		public SyncRef<INodeValueOutput<float>> Lerp;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float4);
		/// <summary>
		/// Typed instance of the node that is instantiated, available after the node has been instantiated
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float4 TypedNodeInstance { get; private set; }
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
			// A repeated Instantiate throws until ClearInstance has been called, which keeps the
			// instance reference unique.
			if (TypedNodeInstance is not null) { throw new InvalidOperationException("Node has already been instantiated"); }
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float4();
			TypedNodeInstance = node;
			return node as N;
		}
		/// <summary>
		/// Internal method to associate a node instance
		/// </summary>
		/// <exception cref="ArgumentException"></exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only the matching runtime type is adopted; any other type throws without changing
			// the held instance.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float4 typedNode) { TypedNodeInstance = typedNode; return; }
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float4));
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
			// Base inputs are resolved first, and the index left over is relative to From.
			ISyncRef baseResult = base.GetInputInternal(ref index);
			if (baseResult is not null) { return baseResult; }
			switch (index)
			{
				case 0: return From;
				case 1: return To;
				case 2: return Lerp;
				// An index beyond the three local inputs is reduced by 3 and null is returned, so
				// any caller above keeps counting.
				default: index -= 3; return null;
			}
		}
		/// <summary>
		/// Gets the name of the node
		/// </summary>
		public override string NodeName => "SlerpWithMagnitude";

		// Base initialisation must come first so that indices 0 to 2 refer to the base members.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			From = new SyncRef<INodeValueOutput<global::Elements.Core.float4>>();
			To = new SyncRef<INodeValueOutput<global::Elements.Core.float4>>();
			Lerp = new SyncRef<INodeValueOutput<float>>();
		}

		// The order is persistent, updateOrder, EnabledField, From, To, Lerp, and indices outside
		// 0 to 5 throw.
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

		public static SlerpWithMagnitude_Float4 __New()
		{
			return new SlerpWithMagnitude_Float4();
		}
	}
}
