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
	/// Editor-side component for the runtime Parse_Float2x2 node; it outputs a float2x2 and whether
	/// parsing succeeded.
	/// </summary>
	[Grouping("Core.Operators.Parse")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
	public class Parse_Float2x2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
	{
		public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> Str;

		public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Globalization.NumberStyles>> NumberStyle;

		public global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;

		public NodeValueOutput<float2x2> Value;

		public NodeValueOutput<bool> IsParsed;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float2x2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float2x2 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second Instantiate throws while a node is held.
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float2x2 parse_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float2x2();
			TypedNodeInstance = parse_Float;
			return parse_Float as N;
		}

		/// <summary>
		/// Associates this component with a given node instance, allowing it to interact with the node.
		/// </summary>
		/// <param name="node">The node instance to associate with.
		/// This node must be of the expected type for this component, otherwise an <see cref="global::System.ArgumentException"/> is thrown.</param>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float2x2 parse_Float = node as global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float2x2;
			// A null node or one of another type results in the ArgumentException below.
			if (parse_Float != null)
			{
				TypedNodeInstance = parse_Float;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float2x2)?.ToString());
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
				// Out-of-range indices are reduced by 3, this node's input count. Example: 7
				// leaves 4.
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
				// Out-of-range indices are reduced by 2, this node's output count.
				index -= 2;
				return null;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("global::System.Performance", "CA1822:Mark members as static")]
		public override string NodeName => "Parse Float2x2";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Str = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
			NumberStyle = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Globalization.NumberStyles>>();
			FormatProvider = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.IFormatProvider>>();
			Value = new NodeValueOutput<float2x2>();
			IsParsed = new NodeValueOutput<bool>();
		}

		// Member order is fixed at eight entries and must match the declared fields.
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

		public static Parse_Float2x2 __New() => new Parse_Float2x2();
	}
}
