using System;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	/// <summary>
	/// Editor binding for the runtime SlerpWithMagnitude_Float3 node; the amount is a float, as in
	/// every variant.
	/// </summary>
	[Grouping("Core.Math.SlerpWithMagnitude")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
	public class SlerpWithMagnitude_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float3>
	{
		public SyncRef<INodeValueOutput<global::Elements.Core.float3>> From;
		public SyncRef<INodeValueOutput<global::Elements.Core.float3>> To;
		public SyncRef<INodeValueOutput<float>> Lerp;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float3);
		/// <summary>
		/// Typed instance of the node that is instantiated, available after the node has been instantiated
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float3 TypedNodeInstance { get; private set; }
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
			// Only one runtime instance is allowed per binding; a repeated call throws rather than
			// replacing the instance.
			if (TypedNodeInstance is not null) { throw new InvalidOperationException("Node has already been instantiated"); }
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float3();
			TypedNodeInstance = node;
			return node as N;
		}
		/// <summary>
		/// Internal method to associate a node instance
		/// </summary>
		/// <exception cref="ArgumentException"></exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A node of any other type is rejected with an exception, and the current instance is
			// left as it was.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float3 typedNode) { TypedNodeInstance = typedNode; return; }
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float3));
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
			// When the base returns null, index has already been lowered to count from this node's
			// first input.
			ISyncRef baseResult = base.GetInputInternal(ref index);
			if (baseResult is not null) { return baseResult; }
			switch (index)
			{
				case 0: return From;
				case 1: return To;
				case 2: return Lerp;
				// For example, an incoming 3 leaves 0 for the next level.
				default: index -= 3; return null;
			}
		}
		/// <summary>
		/// Gets the name of the node
		/// </summary>
		public override string NodeName => "SlerpWithMagnitude";

		// The base runs first so that the base members come before From, To and Lerp.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			From = new SyncRef<INodeValueOutput<global::Elements.Core.float3>>();
			To = new SyncRef<INodeValueOutput<global::Elements.Core.float3>>();
			Lerp = new SyncRef<INodeValueOutput<float>>();
		}

		// These indices must match the creation order, so adding a member means extending this
		// mapping too.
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

		public static SlerpWithMagnitude_Float3 __New()
		{
			return new SlerpWithMagnitude_Float3();
		}
	}
}
