/*
 * Component-side wrappers for runtime node types that take a string and expose two outputs: a
 * parsed value and a success flag. The long4 variant also takes number-style and format-provider
 * inputs. Each class creates or adopts exactly one runtime instance of its matching type and keeps
 * it in TypedNodeInstance until ClearInstance empties it. Inputs and outputs are resolved by
 * index, with the base class answering first and the class mapping the remaining local indices.
 * GetSyncMember maps a flat index over three inherited members followed by the class's own fields
 * in declaration order. InitializeSyncMembers must run before these lookups can return non-null
 * fields.
 */
using ProtoFlux.Runtimes.Execution;
using System;
using System.Globalization;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;
// ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long4
[Category("ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing")]
[Grouping("Core.Operators.Parse")]
public class Parse_Long4 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	/// <summary>
	/// Input slot 0 and sync member 3; a reference to an upstream output that supplies the text.
	/// </summary>
	public SyncRef<INodeObjectOutput<string>> Str;
	/// <summary>
	/// Input slot 1 and sync member 4; NumberStyles is an enum, so this references a value output
	/// rather than an object output like the other two inputs.
	/// </summary>
	public SyncRef<INodeValueOutput<NumberStyles>> NumberStyle;
	/// <summary>
	/// Input slot 2 and sync member 5; references an upstream output that supplies the culture or
	/// format object.
	/// </summary>
	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;
	/// <summary>
	/// Output slot 0 and sync member 6, carrying a four-component long vector.
	/// </summary>
	public NodeValueOutput<Elements.Core.long4> Value;
	/// <summary>
	/// Output slot 1 and sync member 7, paired with Value.
	/// </summary>
	public NodeValueOutput<bool> IsParsed;
	/// <summary>
	/// The runtime node type this component stands for; Instantiate creates exactly this type and
	/// AssociateInstanceInternal accepts only it.
	/// </summary>
	public override Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long4);
		}
	}

	/// <summary>
	/// The single runtime instance bound to this component. It is null until Instantiate or
	/// AssociateInstanceInternal sets it, and null again after ClearInstance.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long4 TypedNodeInstance { get; private set; }

	/// <summary>
	/// Returns the same object through the untyped interface, so it is null whenever
	/// TypedNodeInstance is.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates and binds a fresh runtime node. A second call without ClearInstance in between
	/// throws instead of replacing the bound instance. The result is cast with as, so if N is not
	/// compatible with the created type the caller receives null while the new instance still stays
	/// bound.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long4 typed = new();
		TypedNodeInstance = typed;
		return typed as N;
	}

	/// <summary>
	/// Binds an existing runtime node instead of creating one. A node of any other type, or null,
	/// fails the pattern match and throws ArgumentException, leaving the previous binding in place.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long4 typed)
		{
			TypedNodeInstance = typed;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long4));
		}
	}

	/// <summary>
	/// Dropping the binding is what allows Instantiate to succeed again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds three to the inherited count; this must equal the number of cases handled in
	/// GetInputInternal's switch, or some slots become unreachable or resolve to null.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	/// <summary>
	/// The base is asked first. When it returns null, index is read as local to this class. For
	/// example, if the base leaves index at 2, FormatProvider is returned. If it leaves 5, the
	/// default branch reduces it to 2 and returns null, so whoever called can keep resolving the
	/// remainder.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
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
				// Subtracts this class's three slots so the leftover index points past them.
				index -= 3;
				return null;
		}
	}

	/// <summary>
	/// Uses the same scheme for outputs: local 0 is Value and local 1 is IsParsed. A local index of
	/// 3 becomes 1 and yields null.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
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
				index -= 2;
				return null;
		}
	}

	public override string NodeName
	{
		get
		{
			return "Parse Long4";
		}
	}

	public Parse_Long4()
	{
	}

	/// <summary>
	/// The base call comes first so inherited members exist. Each field then receives a new object,
	/// replacing any earlier one. The index lookups and GetSyncMember hand out these fields, so
	/// they return null if called before this method has run.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		NumberStyle = new SyncRef<INodeValueOutput<NumberStyles>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
		Value = new NodeValueOutput<Elements.Core.long4>();
		IsParsed = new NodeValueOutput<bool>();
	}

	/// <summary>
	/// Flat numbering over every sync member: 0 to 2 are inherited and 3 to 7 are this class's five
	/// fields in declaration order. Any other value, including a negative one, throws
	/// ArgumentOutOfRangeException. Adding a field means adding a case here, in
	/// InitializeSyncMembers, and in the matching input or output lookup, and updating the count.
	/// </summary>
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

	/// <summary>
	/// Static factory that does the same as the parameterless constructor.
	/// </summary>
	public static Parse_Long4 __New()
	{
		return new Parse_Long4();
	}
}

// ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte
[Category("ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing")]
[Grouping("Core.Operators.Parse")]
public class Parse_Sbyte : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	/// <summary>
	/// This class's only input. Unlike Parse_Long4, it has no number-style or format-provider
	/// slots, so the input count grows by one.
	/// </summary>
	public SyncRef<INodeObjectOutput<string>> Str;
	/// <summary>
	/// Output slot 0, typed as a single signed byte.
	/// </summary>
	public NodeValueOutput<sbyte> Value;
	public NodeValueOutput<bool> IsParsed;
	public override Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Applies the same one-instance rule as the other wrappers; call ClearInstance before
	/// instantiating again.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte typed = new();
		TypedNodeInstance = typed;
		return typed as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte typed)
		{
			TypedNodeInstance = typed;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// One added input, matching the single case in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	/// <summary>
	/// With one local slot, a local index of 0 yields Str, while 1 is reduced to 0 and returns
	/// null.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return Str;
			default:
				index -= 1;
				return null;
		}
	}

	/// <summary>
	/// Two outputs, as in every class here, so a local index of 2 becomes 0 and yields null.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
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
				index -= 2;
				return null;
		}
	}

	public override string NodeName
	{
		get
		{
			return "Parse Sbyte";
		}
	}

	public Parse_Sbyte()
	{
	}

	/// <summary>
	/// Creates only three members because this class declares only Str, Value and IsParsed.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<sbyte>();
		IsParsed = new NodeValueOutput<bool>();
	}

	/// <summary>
	/// Six members in total: 0 to 2 inherited, 3 Str, 4 Value, 5 IsParsed. An index of 6 or more
	/// throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Str,
			4 => Value,
			5 => IsParsed,
			_ => throw new ArgumentOutOfRangeException(),
		};
	}

	public static Parse_Sbyte __New()
	{
		return new Parse_Sbyte();
	}
}

// ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte2
[Category("ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing")]
[Grouping("Core.Operators.Parse")]
public class Parse_Sbyte2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeObjectOutput<string>> Str;
	/// <summary>
	/// Output slot 0, a two-component signed byte vector. The rest of the class mirrors Parse_Sbyte
	/// apart from this type.
	/// </summary>
	public NodeValueOutput<Elements.Core.sbyte2> Value;
	public NodeValueOutput<bool> IsParsed;
	public override Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte2);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte2 typed = new();
		TypedNodeInstance = typed;
		return typed as N;
	}

	/// <summary>
	/// Rejects any node that is not the two-component runtime type, so a scalar Parse_Sbyte
	/// instance cannot be bound here.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte2 typed)
		{
			TypedNodeInstance = typed;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte2));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	/// <summary>
	/// Input lookup is identical in shape to Parse_Sbyte: one local slot, and misses are reduced by
	/// one.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return Str;
			default:
				index -= 1;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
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
				index -= 2;
				return null;
		}
	}

	public override string NodeName
	{
		get
		{
			return "Parse Sbyte2";
		}
	}

	public Parse_Sbyte2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<Elements.Core.sbyte2>();
		IsParsed = new NodeValueOutput<bool>();
	}

	/// <summary>
	/// Numbering matches Parse_Sbyte, because only the Value type differs.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Str,
			4 => Value,
			5 => IsParsed,
			_ => throw new ArgumentOutOfRangeException(),
		};
	}

	public static Parse_Sbyte2 __New()
	{
		return new Parse_Sbyte2();
	}
}

// ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte3
[Category("ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing")]
[Grouping("Core.Operators.Parse")]
public class Parse_Sbyte3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeObjectOutput<string>> Str;
	/// <summary>
	/// Output slot 0, a three-component signed byte vector.
	/// </summary>
	public NodeValueOutput<Elements.Core.sbyte3> Value;
	public NodeValueOutput<bool> IsParsed;
	public override Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte3);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte3 typed = new();
		TypedNodeInstance = typed;
		return typed as N;
	}

	/// <summary>
	/// Accepts only the three-component runtime type; a mismatch throws and keeps the current
	/// binding.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte3 typed)
		{
			TypedNodeInstance = typed;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte3));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return Str;
			default:
				index -= 1;
				return null;
		}
	}

	/// <summary>
	/// A local index of 0 or 1 is answered here; anything higher is reduced by two before null is
	/// returned.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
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
				index -= 2;
				return null;
		}
	}

	public override string NodeName
	{
		get
		{
			return "Parse Sbyte3";
		}
	}

	public Parse_Sbyte3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<Elements.Core.sbyte3>();
		IsParsed = new NodeValueOutput<bool>();
	}

	/// <summary>
	/// Indices 3 to 5 map to Str, Value and IsParsed, as in the other single-input classes.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Str,
			4 => Value,
			5 => IsParsed,
			_ => throw new ArgumentOutOfRangeException(),
		};
	}

	public static Parse_Sbyte3 __New()
	{
		return new Parse_Sbyte3();
	}
}

// ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte4
[Category("ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing")]
[Grouping("Core.Operators.Parse")]
public class Parse_Sbyte4 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeObjectOutput<string>> Str;
	/// <summary>
	/// Output slot 0, a four-component signed byte vector.
	/// </summary>
	public NodeValueOutput<Elements.Core.sbyte4> Value;
	public NodeValueOutput<bool> IsParsed;
	public override Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte4);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws when already bound; otherwise creates, stores and returns the new runtime node, cast
	/// with as.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte4 typed = new();
		TypedNodeInstance = typed;
		return typed as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte4 typed)
		{
			TypedNodeInstance = typed;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Sbyte4));
		}
	}

	/// <summary>
	/// After this, NodeInstance also reads null until a new instance is created or associated.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return Str;
			default:
				index -= 1;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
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
				index -= 2;
				return null;
		}
	}

	public override string NodeName
	{
		get
		{
			return "Parse Sbyte4";
		}
	}

	public Parse_Sbyte4()
	{
	}

	/// <summary>
	/// Base members first, then Str, Value and IsParsed; this order matches GetSyncMember's
	/// numbering.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<Elements.Core.sbyte4>();
		IsParsed = new NodeValueOutput<bool>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Str,
			4 => Value,
			5 => IsParsed,
			_ => throw new ArgumentOutOfRangeException(),
		};
	}

	public static Parse_Sbyte4 __New()
	{
		return new Parse_Sbyte4();
	}
}

// ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short
[Category("ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing")]
[Grouping("Core.Operators.Parse")]
public class Parse_Short : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeObjectOutput<string>> Str;
	/// <summary>
	/// Output slot 0, a scalar 16-bit signed integer.
	/// </summary>
	public NodeValueOutput<short> Value;
	public NodeValueOutput<bool> IsParsed;
	public override Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Only one runtime instance may be bound at a time; a repeated call before ClearInstance
	/// throws InvalidOperationException.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short typed = new();
		TypedNodeInstance = typed;
		return typed as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short typed)
		{
			TypedNodeInstance = typed;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	/// <summary>
	/// One local input slot: 0 returns Str, and larger values are reduced by one before null is
	/// returned.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return Str;
			default:
				index -= 1;
				return null;
		}
	}

	/// <summary>
	/// Resolves Value at local 0 and IsParsed at local 1; a local 4 becomes 2 and yields null.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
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
				index -= 2;
				return null;
		}
	}

	public override string NodeName
	{
		get
		{
			return "Parse Short";
		}
	}

	public Parse_Short()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<short>();
		IsParsed = new NodeValueOutput<bool>();
	}

	/// <summary>
	/// An index of 6 or more throws; inherited members occupy 0 to 2.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Str,
			4 => Value,
			5 => IsParsed,
			_ => throw new ArgumentOutOfRangeException(),
		};
	}

	public static Parse_Short __New()
	{
		return new Parse_Short();
	}
}

// ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short2
[Category("ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing")]
[Grouping("Core.Operators.Parse")]
public class Parse_Short2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeObjectOutput<string>> Str;
	/// <summary>
	/// Output slot 0, a two-component 16-bit integer vector.
	/// </summary>
	public NodeValueOutput<Elements.Core.short2> Value;
	public NodeValueOutput<bool> IsParsed;
	public override Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short2);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short2 typed = new();
		TypedNodeInstance = typed;
		return typed as N;
	}

	/// <summary>
	/// Accepts only the matching two-component runtime type, so a scalar Parse_Short instance is
	/// rejected with ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short2 typed)
		{
			TypedNodeInstance = typed;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Short2));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return Str;
			default:
				index -= 1;
				return null;
		}
	}

	/// <summary>
	/// Output lookup is the same as in Parse_Short; only the Value type differs.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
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
				index -= 2;
				return null;
		}
	}

	public override string NodeName
	{
		get
		{
			return "Parse Short2";
		}
	}

	public Parse_Short2()
	{
	}

	/// <summary>
	/// Each call replaces all three fields with new objects after the base members are set up.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<Elements.Core.short2>();
		IsParsed = new NodeValueOutput<bool>();
	}

	/// <summary>
	/// Six members in total, numbered as in the other single-input classes; adding an input here
	/// shifts Value and IsParsed to higher indices.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Str,
			4 => Value,
			5 => IsParsed,
			_ => throw new ArgumentOutOfRangeException(),
		};
	}

	/// <summary>
	/// Static factory equivalent to calling the parameterless constructor.
	/// </summary>
	public static Parse_Short2 __New()
	{
		return new Parse_Short2();
	}
}
