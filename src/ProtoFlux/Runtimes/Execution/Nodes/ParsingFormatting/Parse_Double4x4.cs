using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;
using Elements.Core;
using System.Linq;
using System.Globalization;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
	/// <summary>
	/// Editor-side component for the runtime Parse_Double4x4 node, with the same three inputs and
	/// two outputs as the other parse components; only the Value type differs.
	/// </summary>
	[Grouping("Core.Operators.Parse")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
	public class Parse_Double4x4 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
	{
		public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> Str;

		public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Globalization.NumberStyles>> NumberStyle;

		public global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;

		public NodeValueOutput<double4x4> Value;

		public NodeValueOutput<bool> IsParsed;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Double4x4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Double4x4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Instantiating twice throws, so ClearInstance has to run before a new node can be
			// created.
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Double4x4 parse_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Double4x4();
			TypedNodeInstance = parse_Double;
			return parse_Double as N;
		}

		/// <summary>
		/// Associates this component with a given node instance, allowing it to interact with the node.
		/// </summary>
		/// <param name="node">The node instance to associate with.
		/// This node must be of the expected type for this component, otherwise an <see cref="global::System.ArgumentException"/> is thrown.</param>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Double4x4 parse_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Double4x4;
			// A null node or a node of another type ends in the ArgumentException below.
			if (parse_Double != null)
			{
				TypedNodeInstance = parse_Double;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Double4x4)?.ToString());
		}

		/// <summary>
		/// Clears the current instance of the node, setting it to null.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null ;
		}

		/// <summary>
		/// Gets the total number of inputs of this node, including those from the base class.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 3;

		/// <summary>
		/// Gets the total number of outputs of this node, including those from the base class.
		/// </summary>
		public override int NodeOutputCount => base.NodeOutputCount + 2;

		/// <summary>
		/// Retrieves an input synchronization reference based on the specified index.
		/// </summary>
		/// <param name="index">The index of the input to retrieve. This index determines which input is returned.</param>
		/// <returns>The sync reference for the specified input index, or <c>null</c> if the index is out of range.</returns>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			switch (index)
			{
			case 0:
				return Str;
			case 1:
				return NumberStyle;
			case 2:
				return FormatProvider;
			default:
				// Past the three inputs the index is reduced by 3 and null returned. Example:
				// index 4 leaves 1.
				index -= 3;
				return null;
			}
		}

		/// <summary>
		/// Retrieves the output at the specified index, checking the base class outputs first.
		/// If the index lies beyond this node's outputs, it is reduced by their count and null is returned.
		/// </summary>
		/// <param name="index">The index of the output to retrieve. This index determines which output is returned.</param>
		/// <returns>The output at the specified index, or null if the index is out of range.</returns>
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			switch (index)
			{
			case 0:
				return Value;
			case 1:
				return IsParsed;
			default:
				// Past the two outputs the index is reduced by 2 so that later lookups can
				// continue counting from there.
				index -= 2;
				return null;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("global::System.Performance", "CA1822:Mark members as static")]
		public override string NodeName => "Parse Double4x4";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Str = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
			NumberStyle = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Globalization.NumberStyles>>();
			FormatProvider = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.IFormatProvider>>();
			Value = new NodeValueOutput<double4x4>();
			IsParsed = new NodeValueOutput<bool>();
		}

		// Slots 0 to 2 are base members and 3 to 7 are this node's inputs and outputs, in
		// declaration order.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Str;
			case 4:
				return NumberStyle;
			case 5:
				return FormatProvider;
			case 6:
				return Value;
			case 7:
				return IsParsed;
			default:
				throw new global::System.ArgumentOutOfRangeException();
			}
		}

		public static Parse_Double4x4 __New() => new Parse_Double4x4();
	}
}
