using System;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	/// <summary>
	/// Editor binding for the runtime SlerpWithMagnitude_Float2 node, with two-component float
	/// inputs and a float amount.
	/// </summary>
	[Grouping("Core.Math.SlerpWithMagnitude")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
	public class SlerpWithMagnitude_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float2>
	{
		public SyncRef<INodeValueOutput<global::Elements.Core.float2>> From;
		public SyncRef<INodeValueOutput<global::Elements.Core.float2>> To;
		public SyncRef<INodeValueOutput<float>> Lerp;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float2);
		/// <summary>
		/// Typed instance of the node that is instantiated, available after the node has been instantiated
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float2 TypedNodeInstance { get; private set; }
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
			// Creating a second instance throws while an instance is still held; ClearInstance
			// must come first.
			if (TypedNodeInstance is not null) { throw new InvalidOperationException("Node has already been instantiated"); }
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float2();
			TypedNodeInstance = node;
			return node as N;
		}
		/// <summary>
		/// Internal method to associate a node instance
		/// </summary>
		/// <exception cref="ArgumentException"></exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Adoption succeeds only for the exact runtime type; a mismatch throws and the held
			// instance stays the same.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float2 typedNode) { TypedNodeInstance = typedNode; return; }
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SlerpWithMagnitude_Float2));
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
			// The base inputs take the lowest indices, and the index left over counts from From.
			ISyncRef baseResult = base.GetInputInternal(ref index);
			if (baseResult is not null) { return baseResult; }
			switch (index)
			{
				case 0: return From;
				case 1: return To;
				case 2: return Lerp;
				// Lowering index by the three local inputs keeps counting consistent for callers
				// that go beyond this node.
				default: index -= 3; return null;
			}
		}
		/// <summary>
		/// Gets the name of the node
		/// </summary>
		public override string NodeName => "SlerpWithMagnitude";

		// Calling the base first keeps persistent, updateOrder and EnabledField at indices 0 to 2.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			From = new SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
			To = new SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
			Lerp = new SyncRef<INodeValueOutput<float>>();
		}

		// Index 3 is From, 4 is To and 5 is Lerp; any index outside 0 to 5 throws
		// ArgumentOutOfRangeException.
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

		public static SlerpWithMagnitude_Float2 __New()
		{
			return new SlerpWithMagnitude_Float2();
		}
	}
}
