/*
 * Seven wrapper classes, each pairing one runtime node type of the same name with synchronized
 * input references and output slots, with no parsing logic of their own. Inputs are SyncRef fields
 * that point at other nodes' outputs: a string for every class, plus a NumberStyles value and an
 * IFormatProvider object for the Uint variants. Value and IsParsed are output slots that each node
 * owns. The runtime node is either created once through Instantiate or attached through
 * AssociateInstanceInternal, and ClearInstance must run before another can be created. The input
 * and output lookups resolve positions after the base class has taken its own, and GetSyncMember
 * fixes every member's index: the three base members first, then inputs, then outputs.
 */
using System;
using System.Globalization;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

/// <summary>
/// All seven classes share this category path and grouping key.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
[Grouping("Core.Operators.Parse")]
public class Parse_Short3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	// Reference to another node's string output and the only input of this class, so
	// NodeInputCount adds one and GetInputInternal maps relative index 0 to it.
	public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> Str;
	// Output slot for the short3 result, owned by this node; it is created in
	// InitializeSyncMembers, so it is null until that has run.
	public NodeValueOutput<Elements.Core.short3> Value;
	// Second output, at relative output index 1 and sync member 5.
	public NodeValueOutput<bool> IsParsed;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short3);
	// The runtime node paired with this wrapper; only Instantiate, AssociateInstanceInternal and
	// ClearInstance change it, and NodeInstance exposes it through the untyped interface.
	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short3 TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		// A second call without ClearInstance in between throws, so one wrapper never holds two
		// runtime nodes it created.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		// The assignment inside the expression both stores the new node and yields it for the cast
		// to N.
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short3()) as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Attaches an existing runtime node by type test, so a subclass also passes; any other
		// node throws and leaves the current instance unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short3 typed)
			TypedNodeInstance = typed;
		else
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short3)}");
	}
	// Dropping the reference is what lets Instantiate succeed again.
	public override void ClearInstance() => TypedNodeInstance = null;
	// Counts are cumulative: the base inputs plus this class's one, matching the relative indices
	// used in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;
	public override int NodeOutputCount => base.NodeOutputCount + 2;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first; when it returns nothing, index is read as
		// relative to this class's inputs.
		if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef input)
			return input;
		if (index == 0)
			return Str;
		// Past the single input, this class subtracts its own count so a deriving class can
		// continue the same protocol; for example, relative index 2 leaves 1 and returns null.
		index -= 1;
		return null;
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput output)
			return output;
		// Example: relative index 3 matches neither output, so index drops to 1 and null tells the
		// caller the output lies beyond this class.
		switch (index)
		{
		case 0:
			return Value;
		case 1:
			return IsParsed;
		default:
		{
			index -= 2;
			return null;
		}
		}
	}
	protected override void InitializeSyncMembers()
	{
		// Base members are created first; they occupy indices 0 to 2 in GetSyncMember.
		base.InitializeSyncMembers();
		Str = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<Elements.Core.short3>();
		IsParsed = new NodeValueOutput<bool>();
	}
	public override string NodeName => "Parse Short3";
	// Fixed index map over all sync members: the three base members, then the input, then both
	// outputs. Any index outside 0 to 5 throws, and a field left out of this switch has no index.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Str,
		4 => Value,
		5 => IsParsed,
		_ => throw new ArgumentOutOfRangeException()
	};
	// Static factory that calls the parameterless constructor.
	public static Parse_Short3 __New() => new Parse_Short3();
}

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
[Grouping("Core.Operators.Parse")]
public class Parse_Short4 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	// Same single-string-input layout as Parse_Short3; only the short4 output type and the paired
	// runtime node differ.
	public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> Str;
	public NodeValueOutput<Elements.Core.short4> Value;
	public NodeValueOutput<bool> IsParsed;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short4);
	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short4 TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		// Instantiating twice without ClearInstance throws, as in every class here.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short4()) as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short4 typed)
			TypedNodeInstance = typed;
		else
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short4)}");
	}
	public override void ClearInstance() => TypedNodeInstance = null;
	// One input and two outputs on top of the base counts, the same as the other single-input
	// classes.
	public override int NodeInputCount => base.NodeInputCount + 1;
	public override int NodeOutputCount => base.NodeOutputCount + 2;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef input)
			return input;
		if (index == 0)
			return Str;
		index -= 1;
		return null;
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput output)
			return output;
		switch (index)
		{
		case 0:
			return Value;
		case 1:
			return IsParsed;
		default:
		{
			// Subtracting two, the number of outputs here, keeps index relative for anything
			// declared after this class.
			index -= 2;
			return null;
		}
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<Elements.Core.short4>();
		IsParsed = new NodeValueOutput<bool>();
	}
	public override string NodeName => "Parse Short4";
	// The indices are identical to Parse_Short3, because the member order and count are the same.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Str,
		4 => Value,
		5 => IsParsed,
		_ => throw new ArgumentOutOfRangeException()
	};
	public static Parse_Short4 __New() => new Parse_Short4();
}

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
[Grouping("Core.Operators.Parse")]
public class Parse_TimeSpan : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> Str;
	// Result slot for the TimeSpan; this class takes only the string input, with no style or
	// format-provider input.
	public NodeValueOutput<TimeSpan> Value;
	public NodeValueOutput<bool> IsParsed;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_TimeSpan);
	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_TimeSpan TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_TimeSpan()) as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A runtime node of another parse type, such as Parse_Short4, fails this test and throws.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_TimeSpan typed)
			TypedNodeInstance = typed;
		else
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_TimeSpan)}");
	}
	public override void ClearInstance() => TypedNodeInstance = null;
	public override int NodeInputCount => base.NodeInputCount + 1;
	public override int NodeOutputCount => base.NodeOutputCount + 2;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef input)
			return input;
		// The only input of this class sits at relative index 0.
		if (index == 0)
			return Str;
		index -= 1;
		return null;
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput output)
			return output;
		switch (index)
		{
		case 0:
			return Value;
		case 1:
			return IsParsed;
		default:
		{
			index -= 2;
			return null;
		}
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<TimeSpan>();
		IsParsed = new NodeValueOutput<bool>();
	}
	public override string NodeName => "Parse TimeSpan";
	// The string input is sync member 3 and the two outputs are 4 and 5.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Str,
		4 => Value,
		5 => IsParsed,
		_ => throw new ArgumentOutOfRangeException()
	};
	public static Parse_TimeSpan __New() => new Parse_TimeSpan();
}

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
[Grouping("Core.Operators.Parse")]
public class Parse_Uint : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> Str;
	// Reference to a NumberStyles value output; it is relative input 1 and sync member 4.
	public global::FrooxEngine.SyncRef<INodeValueOutput<NumberStyles>> NumberStyle;
	// Reference to an IFormatProvider object output; it is relative input 2 and sync member 5.
	public global::FrooxEngine.SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;
	public NodeValueOutput<uint> Value;
	public NodeValueOutput<bool> IsParsed;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint);
	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint()) as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint typed)
			TypedNodeInstance = typed;
		else
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint)}");
	}
	public override void ClearInstance() => TypedNodeInstance = null;
	// Three inputs here, so relative positions 0 to 2 after the base's inputs belong to this
	// class.
	public override int NodeInputCount => base.NodeInputCount + 3;
	public override int NodeOutputCount => base.NodeOutputCount + 2;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef input)
			return input;
		// Example: after the base has passed, relative index 1 returns NumberStyle, while relative
		// 5 falls to the default case, leaving 2 and returning null.
		switch (index)
		{
		case 0:
			return Str;
		case 1:
			return NumberStyle;
		case 2:
			return FormatProvider;
		default:
		{
			// Subtracting three, this class's input count, keeps later lookups relative to
			// whatever follows.
			index -= 3;
			return null;
		}
		}
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput output)
			return output;
		switch (index)
		{
		case 0:
			return Value;
		case 1:
			return IsParsed;
		default:
		{
			index -= 2;
			return null;
		}
		}
	}
	protected override void InitializeSyncMembers()
	{
		// Base members first, then the three inputs and two outputs in the same order
		// GetSyncMember lists them.
		base.InitializeSyncMembers();
		Str = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		NumberStyle = new global::FrooxEngine.SyncRef<INodeValueOutput<NumberStyles>>();
		FormatProvider = new global::FrooxEngine.SyncRef<INodeObjectOutput<IFormatProvider>>();
		Value = new NodeValueOutput<uint>();
		IsParsed = new NodeValueOutput<bool>();
	}
	public override string NodeName => "Parse Uint";
	// Inputs occupy indices 3 to 5 and outputs 6 and 7, so both outputs sit two places later than
	// in the single-input classes; an index above 7 throws.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Str,
		4 => NumberStyle,
		5 => FormatProvider,
		6 => Value,
		7 => IsParsed,
		_ => throw new ArgumentOutOfRangeException()
	};
	public static Parse_Uint __New() => new Parse_Uint();
}

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
[Grouping("Core.Operators.Parse")]
public class Parse_Uint2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	// Same three-input layout as Parse_Uint: the string, a NumberStyles value and an
	// IFormatProvider object.
	public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> Str;
	public global::FrooxEngine.SyncRef<INodeValueOutput<NumberStyles>> NumberStyle;
	public global::FrooxEngine.SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;
	// Output slot for the uint2 result; this type is the main difference from Parse_Uint.
	public NodeValueOutput<Elements.Core.uint2> Value;
	public NodeValueOutput<bool> IsParsed;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint2);
	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint2 TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint2()) as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint2 typed)
			TypedNodeInstance = typed;
		else
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint2)}");
	}
	public override void ClearInstance() => TypedNodeInstance = null;
	// Counts match Parse_Uint: three inputs and two outputs beyond the base.
	public override int NodeInputCount => base.NodeInputCount + 3;
	public override int NodeOutputCount => base.NodeOutputCount + 2;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef input)
			return input;
		switch (index)
		{
		case 0:
			return Str;
		case 1:
			return NumberStyle;
		case 2:
			return FormatProvider;
		default:
		{
			// Any relative index past FormatProvider is reduced by three and yields null.
			index -= 3;
			return null;
		}
		}
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput output)
			return output;
		switch (index)
		{
		case 0:
			return Value;
		case 1:
			return IsParsed;
		default:
		{
			index -= 2;
			return null;
		}
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		NumberStyle = new global::FrooxEngine.SyncRef<INodeValueOutput<NumberStyles>>();
		FormatProvider = new global::FrooxEngine.SyncRef<INodeObjectOutput<IFormatProvider>>();
		Value = new NodeValueOutput<Elements.Core.uint2>();
		IsParsed = new NodeValueOutput<bool>();
	}
	public override string NodeName => "Parse Uint2";
	// Same eight-entry map as Parse_Uint; the Value entry here refers to the uint2 slot.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Str,
		4 => NumberStyle,
		5 => FormatProvider,
		6 => Value,
		7 => IsParsed,
		_ => throw new ArgumentOutOfRangeException()
	};
	public static Parse_Uint2 __New() => new Parse_Uint2();
}

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
[Grouping("Core.Operators.Parse")]
public class Parse_Uint3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> Str;
	public global::FrooxEngine.SyncRef<INodeValueOutput<NumberStyles>> NumberStyle;
	public global::FrooxEngine.SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;
	// Output slot for the uint3 result; the inputs are the same three as in Parse_Uint.
	public NodeValueOutput<Elements.Core.uint3> Value;
	public NodeValueOutput<bool> IsParsed;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint3);
	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint3 TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		// The runtime node created here is the one NodeType names, so the two stay paired.
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint3()) as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint3 typed)
			TypedNodeInstance = typed;
		else
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint3)}");
	}
	public override void ClearInstance() => TypedNodeInstance = null;
	public override int NodeInputCount => base.NodeInputCount + 3;
	public override int NodeOutputCount => base.NodeOutputCount + 2;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef input)
			return input;
		switch (index)
		{
		case 0:
			return Str;
		case 1:
			return NumberStyle;
		case 2:
			return FormatProvider;
		default:
		{
			// Example: relative index 3 is just past FormatProvider, so index becomes 0 and null
			// is returned.
			index -= 3;
			return null;
		}
		}
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput output)
			return output;
		switch (index)
		{
		case 0:
			return Value;
		case 1:
			return IsParsed;
		default:
		{
			// Past IsParsed the index is reduced by two, the number of outputs of this class.
			index -= 2;
			return null;
		}
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		NumberStyle = new global::FrooxEngine.SyncRef<INodeValueOutput<NumberStyles>>();
		FormatProvider = new global::FrooxEngine.SyncRef<INodeObjectOutput<IFormatProvider>>();
		Value = new NodeValueOutput<Elements.Core.uint3>();
		IsParsed = new NodeValueOutput<bool>();
	}
	public override string NodeName => "Parse Uint3";
	// Index 6 returns Value, which here holds a uint3.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Str,
		4 => NumberStyle,
		5 => FormatProvider,
		6 => Value,
		7 => IsParsed,
		_ => throw new ArgumentOutOfRangeException()
	};
	public static Parse_Uint3 __New() => new Parse_Uint3();
}

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
[Grouping("Core.Operators.Parse")]
public class Parse_Uint4 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> Str;
	public global::FrooxEngine.SyncRef<INodeValueOutput<NumberStyles>> NumberStyle;
	public global::FrooxEngine.SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;
	// Output slot for the uint4 result; the inputs are the same three as in Parse_Uint.
	public NodeValueOutput<Elements.Core.uint4> Value;
	public NodeValueOutput<bool> IsParsed;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint4);
	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint4 TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint4()) as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint4 typed)
			TypedNodeInstance = typed;
		else
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Uint4)}");
	}
	// Clearing the instance does not touch the sync members; only the paired runtime node is
	// forgotten.
	public override void ClearInstance() => TypedNodeInstance = null;
	public override int NodeInputCount => base.NodeInputCount + 3;
	public override int NodeOutputCount => base.NodeOutputCount + 2;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef input)
			return input;
		switch (index)
		{
		case 0:
			return Str;
		case 1:
			return NumberStyle;
		case 2:
			return FormatProvider;
		default:
		{
			// Relative index 4 becomes 1 here and returns null, so a deriving class would see it
			// as its own second input.
			index -= 3;
			return null;
		}
		}
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput output)
			return output;
		switch (index)
		{
		case 0:
			return Value;
		case 1:
			return IsParsed;
		default:
		{
			index -= 2;
			return null;
		}
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		NumberStyle = new global::FrooxEngine.SyncRef<INodeValueOutput<NumberStyles>>();
		FormatProvider = new global::FrooxEngine.SyncRef<INodeObjectOutput<IFormatProvider>>();
		Value = new NodeValueOutput<Elements.Core.uint4>();
		IsParsed = new NodeValueOutput<bool>();
	}
	public override string NodeName => "Parse Uint4";
	// Same eight-entry layout as the other Uint variants; an index of 8 or above, or a negative
	// one, throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Str,
		4 => NumberStyle,
		5 => FormatProvider,
		6 => Value,
		7 => IsParsed,
		_ => throw new ArgumentOutOfRangeException()
	};
	// Static factory that calls the parameterless constructor, as in every class here.
	public static Parse_Uint4 __New() => new Parse_Uint4();
}
