/*
 * Defines six editor-side node components, one per target type (float3, float3x3, float4,
 * float4x4, floatQ and int), each mirroring the runtime node class of the same name in the
 * ProtoFlux execution namespace. Every component declares three input references (a string, a
 * NumberStyles value and an IFormatProvider) and two outputs (a value of its target type and a
 * bool), and maps them to flat indices for the node system. A component holds one runtime node at
 * a time, created through Instantiate or bound through AssociateInstanceInternal, and
 * ClearInstance drops it so another can be attached. The classes share no state; they differ only
 * in the wrapped runtime type, the Value output type and the name.
 */
using System;
using System.Globalization;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
	/// <summary>
	/// Editor-side counterpart of the runtime Parse_Float3 node, built on
	/// VoidNode&lt;ExecutionContext&gt;; the Grouping and Category attributes file it with the
	/// other parse nodes under the Strings/Parsing path.
	/// </summary>
	[Grouping("Core.Operators.Parse")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
	public class Parse_Float3 : VoidNode<ExecutionContext>
	{
		// Inputs are references to other nodes' outputs, not stored values, so Str, NumberStyle
		// and FormatProvider stay empty until wired; the string and provider come through object
		// outputs, while the NumberStyles enum comes through a value output.
		public SyncRef<INodeObjectOutput<string>> Str;
		public SyncRef<INodeValueOutput<NumberStyles>> NumberStyle;
		public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;
		// Unlike the inputs, the outputs are owned by this component; Value is typed float3 and
		// IsParsed is a bool.
		public NodeValueOutput<float3> Value;
		public NodeValueOutput<bool> IsParsed;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float3);
		// Null from construction until Instantiate or AssociateInstanceInternal sets it, and again
		// after ClearInstance; NodeInstance exposes the same object through the untyped INode
		// interface.
		public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float3 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		// Creates and records the runtime node. A second call without ClearInstance in between
		// throws InvalidOperationException, so one component never creates two nodes.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float3 val = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float3();
			TypedNodeInstance = val;
			// The as cast yields null when the new node is not an N, but by then TypedNodeInstance
			// is already set.
			return val as N;
		}

		// Binds an existing runtime node instead of creating one; unlike Instantiate, it does not
		// check for a node already held and simply replaces it.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}

			// Reached for a null node or a node of any other type; the message names the expected
			// runtime type.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float3)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// These totals add this class's three inputs and two outputs to whatever the base reports,
		// and must stay in step with the switch cases below, or the last indices would resolve to
		// null.
		public override int NodeInputCount => base.NodeInputCount + 3;
		public override int NodeOutputCount => base.NodeOutputCount + 2;
		// Resolves a flat input index by letting the base claim it first; only when the base
		// returns null is the index treated as local to this class. For example, if the base has
		// no inputs, index 1 returns NumberStyle, while index 4 falls to default, leaves index at
		// 1 and returns null.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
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
					// Subtracting this class's count through the ref parameter tells the caller
					// how far past these inputs the request lies.
					index -= 3;
					break;
			}

			return null;
		}

		// Follows the same scheme as the inputs: with a base that has no outputs, 0 is Value and 1
		// is IsParsed, while 3 comes back as 1 with a null result.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}

			switch (index)
			{
				case 0:
					return Value;
				case 1:
					return IsParsed;
				default:
					index -= 2;
					break;
			}

			return null;
		}

		public override string NodeName => "Parse Float3";

		public Parse_Float3()
		{
		}

		// Creates the member objects here rather than in the empty constructor; the base call runs
		// first, so inherited members are set up before this class's own.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Str = new SyncRef<INodeObjectOutput<string>>();
			NumberStyle = new SyncRef<INodeValueOutput<NumberStyles>>();
			FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
			Value = new NodeValueOutput<float3>();
			IsParsed = new NodeValueOutput<bool>();
		}

		// Fixed index map over all sync members: 0 to 2 are the inherited persistent, updateOrder
		// and EnabledField, 3 to 7 are this class's fields in declaration order, and any other
		// index throws ArgumentOutOfRangeException. Reordering the cases changes which member a
		// given index refers to.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Str,
				4 => NumberStyle,
				5 => FormatProvider,
				6 => Value,
				7 => IsParsed,
				_ => throw new ArgumentOutOfRangeException(),
			};
		}

		// Returns a new component with no runtime node attached, since the constructor does
		// nothing and TypedNodeInstance starts null.
		public static Parse_Float3 __New()
		{
			return new Parse_Float3();
		}
	}
	/// <summary>
	/// Same layout as Parse_Float3; only the wrapped runtime type, the float3x3 Value output and
	/// the name differ.
	/// </summary>
	[Grouping("Core.Operators.Parse")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
	public class Parse_Float3x3 : VoidNode<ExecutionContext>
	{
		public SyncRef<INodeObjectOutput<string>> Str;
		public SyncRef<INodeValueOutput<NumberStyles>> NumberStyle;
		public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;
		// The whole float3x3 matrix travels through this single output, so the output count stays
		// at two regardless of the element count.
		public NodeValueOutput<float3x3> Value;
		public NodeValueOutput<bool> IsParsed;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float3x3);
		public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float3x3 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		// Throws if a runtime Parse_Float3x3 is already held; ClearInstance must run first to
		// replace it here.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float3x3 val = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float3x3();
			TypedNodeInstance = val;
			return val as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float3x3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}

			// Raised when the supplied node is null or is not a runtime Parse_Float3x3.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float3x3)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 3;
		public override int NodeOutputCount => base.NodeOutputCount + 2;
		// Past the base's inputs, local indices 0 to 2 select Str, NumberStyle and FormatProvider;
		// a higher local index is reduced by three and yields null.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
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
					index -= 3;
					break;
			}

			return null;
		}

		// Local 0 is Value and 1 is IsParsed; local 2 becomes 0 after the subtraction and returns
		// null.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}

			switch (index)
			{
				case 0:
					return Value;
				case 1:
					return IsParsed;
				default:
					index -= 2;
					break;
			}

			return null;
		}

		public override string NodeName => "Parse Float3x3";

		public Parse_Float3x3()
		{
		}

		// Replaces all five member objects, so any earlier wiring held by these fields is not
		// carried over.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Str = new SyncRef<INodeObjectOutput<string>>();
			NumberStyle = new SyncRef<INodeValueOutput<NumberStyles>>();
			FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
			Value = new NodeValueOutput<float3x3>();
			IsParsed = new NodeValueOutput<bool>();
		}

		// Indices 6 and 7 select Value and IsParsed; 8 or more, or a negative index, throws.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Str,
				4 => NumberStyle,
				5 => FormatProvider,
				6 => Value,
				7 => IsParsed,
				_ => throw new ArgumentOutOfRangeException(),
			};
		}

		// Produces a fresh component; no runtime node exists until Instantiate or
		// AssociateInstanceInternal runs.
		public static Parse_Float3x3 __New()
		{
			return new Parse_Float3x3();
		}
	}
	/// <summary>
	/// Component for the runtime Parse_Float4 node, with the same three inputs and two outputs as
	/// its siblings.
	/// </summary>
	[Grouping("Core.Operators.Parse")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
	public class Parse_Float4 : VoidNode<ExecutionContext>
	{
		public SyncRef<INodeObjectOutput<string>> Str;
		public SyncRef<INodeValueOutput<NumberStyles>> NumberStyle;
		public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;
		// Output of four-component float4 type; IsParsed next to it is the only other output.
		public NodeValueOutput<float4> Value;
		public NodeValueOutput<bool> IsParsed;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float4);
		public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float4 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		// Guards against double creation with InvalidOperationException, then stores the new
		// runtime Parse_Float4 before returning it as N.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float4 val = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float4();
			TypedNodeInstance = val;
			return val as N;
		}

		// Accepts only a runtime Parse_Float4; anything else, including null, throws
		// ArgumentException and leaves the current instance unchanged.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float4 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}

			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float4)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// With a base reporting zero, these give three inputs and two outputs, matching the switch
		// cases below.
		public override int NodeInputCount => base.NodeInputCount + 3;
		public override int NodeOutputCount => base.NodeOutputCount + 2;
		// The base is asked first; if it returns null, local 0, 1 and 2 map to the three inputs in
		// declaration order.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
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
					index -= 3;
					break;
			}

			return null;
		}

		// Local index 1 gives IsParsed; local index 5 is reduced to 3 and returns null.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}

			switch (index)
			{
				case 0:
					return Value;
				case 1:
					return IsParsed;
				default:
					index -= 2;
					break;
			}

			return null;
		}

		public override string NodeName => "Parse Float4";

		public Parse_Float4()
		{
		}

		// Sets the Value output to the float4 type so it matches NodeType's runtime node.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Str = new SyncRef<INodeObjectOutput<string>>();
			NumberStyle = new SyncRef<INodeValueOutput<NumberStyles>>();
			FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
			Value = new NodeValueOutput<float4>();
			IsParsed = new NodeValueOutput<bool>();
		}

		// Same eight-member map as the sibling classes; the index of each member is fixed by this
		// switch, not by field order.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Str,
				4 => NumberStyle,
				5 => FormatProvider,
				6 => Value,
				7 => IsParsed,
				_ => throw new ArgumentOutOfRangeException(),
			};
		}

		// Static creation helper; the returned component still needs a runtime node attached
		// before it has one.
		public static Parse_Float4 __New()
		{
			return new Parse_Float4();
		}
	}
	/// <summary>
	/// Component for the runtime Parse_Float4x4 node; only the Value type and name separate it from
	/// Parse_Float4.
	/// </summary>
	[Grouping("Core.Operators.Parse")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
	public class Parse_Float4x4 : VoidNode<ExecutionContext>
	{
		public SyncRef<INodeObjectOutput<string>> Str;
		public SyncRef<INodeValueOutput<NumberStyles>> NumberStyle;
		public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;
		// A full float4x4 matrix output, next to the bool IsParsed.
		public NodeValueOutput<float4x4> Value;
		public NodeValueOutput<bool> IsParsed;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float4x4);
		public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float4x4 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		// Once a runtime Parse_Float4x4 is held, further calls throw until ClearInstance resets
		// the field.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float4x4 val = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float4x4();
			TypedNodeInstance = val;
			return val as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float4x4 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}

			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Float4x4)?.ToString());
		}

		// Only drops the reference; the runtime node object itself is not otherwise touched here.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 3;
		public override int NodeOutputCount => base.NodeOutputCount + 2;
		// Input lookup runs through the base first, then the three local inputs; anything beyond
		// is reduced by three and yields null.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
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
					index -= 3;
					break;
			}

			return null;
		}

		// Outputs resolve the same way, with two local slots, Value then IsParsed.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}

			switch (index)
			{
				case 0:
					return Value;
				case 1:
					return IsParsed;
				default:
					index -= 2;
					break;
			}

			return null;
		}

		public override string NodeName => "Parse Float4x4";

		public Parse_Float4x4()
		{
		}

		// Base members first, then Str, NumberStyle, FormatProvider, Value and IsParsed, which are
		// indices 3 to 7 in GetSyncMember.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Str = new SyncRef<INodeObjectOutput<string>>();
			NumberStyle = new SyncRef<INodeValueOutput<NumberStyles>>();
			FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
			Value = new NodeValueOutput<float4x4>();
			IsParsed = new NodeValueOutput<bool>();
		}

		// Out-of-range indices, including negative ones, throw ArgumentOutOfRangeException instead
		// of returning null.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Str,
				4 => NumberStyle,
				5 => FormatProvider,
				6 => Value,
				7 => IsParsed,
				_ => throw new ArgumentOutOfRangeException(),
			};
		}

		// Returns a component whose TypedNodeInstance is null.
		public static Parse_Float4x4 __New()
		{
			return new Parse_Float4x4();
		}
	}
	/// <summary>
	/// Component for the runtime Parse_FloatQ node, with a floatQ Value output and the usual three
	/// inputs.
	/// </summary>
	[Grouping("Core.Operators.Parse")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
	public class Parse_FloatQ : VoidNode<ExecutionContext>
	{
		public SyncRef<INodeObjectOutput<string>> Str;
		public SyncRef<INodeValueOutput<NumberStyles>> NumberStyle;
		public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;
		// Output of the floatQ type, paired with the bool IsParsed.
		public NodeValueOutput<floatQ> Value;
		public NodeValueOutput<bool> IsParsed;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_FloatQ);
		public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_FloatQ TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		// Creates the runtime Parse_FloatQ only when none is held, otherwise throws
		// InvalidOperationException.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_FloatQ val = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_FloatQ();
			TypedNodeInstance = val;
			return val as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_FloatQ typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}

			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_FloatQ)?.ToString());
		}

		// After this runs, NodeInstance reports null and Instantiate can run again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 3;
		public override int NodeOutputCount => base.NodeOutputCount + 2;
		// If the base claims the index, its input is returned unchanged; otherwise local 0 to 2
		// select the three inputs.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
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
					index -= 3;
					break;
			}

			return null;
		}

		// Local 0 and 1 return Value and IsParsed; past them, index is reduced by two.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}

			switch (index)
			{
				case 0:
					return Value;
				case 1:
					return IsParsed;
				default:
					index -= 2;
					break;
			}

			return null;
		}

		public override string NodeName => "Parse FloatQ";

		public Parse_FloatQ()
		{
		}

		// Value is created as a floatQ output, consistent with the runtime type in NodeType.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Str = new SyncRef<INodeObjectOutput<string>>();
			NumberStyle = new SyncRef<INodeValueOutput<NumberStyles>>();
			FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
			Value = new NodeValueOutput<floatQ>();
			IsParsed = new NodeValueOutput<bool>();
		}

		// Indices 3 to 7 map this class's five members; 0 to 2 are the inherited ones.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Str,
				4 => NumberStyle,
				5 => FormatProvider,
				6 => Value,
				7 => IsParsed,
				_ => throw new ArgumentOutOfRangeException(),
			};
		}

		// Creates an unattached Parse_FloatQ component.
		public static Parse_FloatQ __New()
		{
			return new Parse_FloatQ();
		}
	}
	/// <summary>
	/// Component for the runtime Parse_Int node, the only one here with a scalar Value type.
	/// </summary>
	[Grouping("Core.Operators.Parse")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
	public class Parse_Int : VoidNode<ExecutionContext>
	{
		public SyncRef<INodeObjectOutput<string>> Str;
		public SyncRef<INodeValueOutput<NumberStyles>> NumberStyle;
		public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;
		// Output of int type; the other five classes use float vector, matrix or floatQ types here
		// instead.
		public NodeValueOutput<int> Value;
		public NodeValueOutput<bool> IsParsed;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int);
		public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		// Same single-creation rule: throws while a runtime Parse_Int is held.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int val = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int();
			TypedNodeInstance = val;
			return val as N;
		}

		// Replaces any held node with the given one when it is a runtime Parse_Int, otherwise
		// throws.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}

			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Three inputs and two outputs on top of the base counts, as in every class in this file.
		public override int NodeInputCount => base.NodeInputCount + 3;
		public override int NodeOutputCount => base.NodeOutputCount + 2;
		// For example, with two base inputs, flat index 3 reaches this switch as local 1 and
		// returns NumberStyle.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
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
					index -= 3;
					break;
			}

			return null;
		}

		// Local index 0 gives Value, 1 gives IsParsed, and any other local index is reduced by two
		// and yields null.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}

			switch (index)
			{
				case 0:
					return Value;
				case 1:
					return IsParsed;
				default:
					index -= 2;
					break;
			}

			return null;
		}

		// Readable name for this node; each class here has its own.
		public override string NodeName => "Parse Int";

		public Parse_Int()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Str = new SyncRef<INodeObjectOutput<string>>();
			NumberStyle = new SyncRef<INodeValueOutput<NumberStyles>>();
			FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
			Value = new NodeValueOutput<int>();
			IsParsed = new NodeValueOutput<bool>();
		}

		// Same eight-entry map; index 6 returns the int Value output.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Str,
				4 => NumberStyle,
				5 => FormatProvider,
				6 => Value,
				7 => IsParsed,
				_ => throw new ArgumentOutOfRangeException(),
			};
		}

		// Returns a new Parse_Int component, not yet bound to a runtime node.
		public static Parse_Int __New()
		{
			return new Parse_Int();
		}
	}
}
