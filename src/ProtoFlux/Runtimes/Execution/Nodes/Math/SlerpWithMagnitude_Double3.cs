using System;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	/// <summary>
	/// Editor binding for the runtime SlerpWithMagnitude_Double3 node; it holds the three input
	/// references and creates or adopts one runtime instance at a time.
	/// </summary>
	[Grouping("Core.Math.SlerpWithMagnitude")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
	public class SlerpWithMagnitude_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double3>
	{
		public SyncRef<INodeValueOutput<global::Elements.Core.double3>> From;
		public SyncRef<INodeValueOutput<global::Elements.Core.double3>> To;
		public SyncRef<INodeValueOutput<float>> Lerp;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double3);
		/// <summary>
		/// Typed instance of the node that is instantiated, available after the node has been instantiated
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double3 TypedNodeInstance { get; private set; }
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
			// Only one runtime instance may exist per binding, so a second call throws until
			// ClearInstance resets the reference.
			if (TypedNodeInstance is not null) { throw new InvalidOperationException("Node has already been instantiated"); }
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double3();
			TypedNodeInstance = node;
			return node as N;
		}
		/// <summary>
		/// Internal method to associate a node instance
		/// </summary>
		/// <exception cref="ArgumentException"></exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Adopting an existing node succeeds only for the exact runtime type; any other node
			// leaves the current instance unchanged and throws.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double3 typedNode) { TypedNodeInstance = typedNode; return; }
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Double3));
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
			// Base inputs come first, and the base lowers index past its own inputs, so zero here
			// means From.
			ISyncRef baseResult = base.GetInputInternal(ref index);
			if (baseResult is not null) { return baseResult; }
			switch (index)
			{
				case 0: return From;
				case 1: return To;
				case 2: return Lerp;
				// Lowering by three lets a derived class continue counting from its own first
				// input; for example, an incoming 4 leaves 1.
				default: index -= 3; return null;
			}
		}
		/// <summary>
		/// Gets the name of the node
		/// </summary>
		public override string NodeName => "SlerpWithMagnitude";

		// Base members are created first so the base indices 0 to 2 exist before the three inputs
		// are added after them.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			From = new SyncRef<INodeValueOutput<global::Elements.Core.double3>>();
			To = new SyncRef<INodeValueOutput<global::Elements.Core.double3>>();
			Lerp = new SyncRef<INodeValueOutput<float>>();
		}

		// Indices 0 to 2 are the base members and 3 to 5 are the inputs in From, To, Lerp order;
		// anything else throws.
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

		public static SlerpWithMagnitude_Double3 __New()
		{
			return new SlerpWithMagnitude_Double3();
		}
	}
}
