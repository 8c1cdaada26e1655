using System;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	/// <summary>
	/// Editor binding for the runtime SlerpWithMagnitude_Double4 node; only the value type differs
	/// from the Double3 binding.
	/// </summary>
	[Grouping("Core.Math.SlerpWithMagnitude")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
	public class SlerpWithMagnitude_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double4>
	{
		public SyncRef<INodeValueOutput<global::Elements.Core.double4>> From;
		public SyncRef<INodeValueOutput<global::Elements.Core.double4>> To;
		public SyncRef<INodeValueOutput<float>> Lerp;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double4);
		/// <summary>
		/// Typed instance of the node that is instantiated, available after the node has been instantiated
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double4 TypedNodeInstance { get; private set; }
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
			// Creating a second instance throws until ClearInstance has been called.
			if (TypedNodeInstance is not null) { throw new InvalidOperationException("Node has already been instantiated"); }
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double4();
			TypedNodeInstance = node;
			return node as N;
		}
		/// <summary>
		/// Internal method to associate a node instance
		/// </summary>
		/// <exception cref="ArgumentException"></exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only the exact runtime type is accepted; any other node leaves the current instance
			// unchanged and throws.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double4 typedNode) { TypedNodeInstance = typedNode; return; }
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double4));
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
			// The base consumes its own inputs first and lowers index, so zero here means From.
			ISyncRef baseResult = base.GetInputInternal(ref index);
			if (baseResult is not null) { return baseResult; }
			switch (index)
			{
				case 0: return From;
				case 1: return To;
				case 2: return Lerp;
				// With three local inputs, an incoming 5 leaves 2 for any further level.
				default: index -= 3; return null;
			}
		}
		/// <summary>
		/// Gets the name of the node
		/// </summary>
		public override string NodeName => "SlerpWithMagnitude";

		// The base members must be created first because they fill sync indices 0 to 2.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			From = new SyncRef<INodeValueOutput<global::Elements.Core.double4>>();
			To = new SyncRef<INodeValueOutput<global::Elements.Core.double4>>();
			Lerp = new SyncRef<INodeValueOutput<float>>();
		}

		// This order must match the order of InitializeSyncMembers: three base members, then From,
		// To, Lerp.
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

		public static SlerpWithMagnitude_Double4 __New()
		{
			return new SlerpWithMagnitude_Double4();
		}
	}
}
