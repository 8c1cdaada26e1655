/*
 * Seven node classes each wrap a runtime parse node of the same name from the ProtoFlux execution
 * namespace. Each has one string input reference (Str) and two outputs: the parsed Value and an
 * IsParsed flag. The runtime node is bound either by Instantiate, which builds a new one at most
 * once, or by AssociateInstanceInternal, which adopts one passed in; ClearInstance drops it. Input
 * and output lookups ask the base class first and only then resolve this class's own slots.
 * GetSyncMember exposes a fixed index order that follows the order of InitializeSyncMembers.
 */
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

/// <summary>
/// Editor wrapper for the runtime Parse_Byte3 node: the string behind Str is parsed into a byte3 on
/// Value, and IsParsed reports whether parsing succeeded.
/// </summary>
[Grouping("Core.Operators.Parse")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
public class Parse_Byte3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	// Holds a reference to another node's string output, not a string value, so the text comes
	// from whatever node this is linked to; it is the only input slot this class adds.
	public SyncRef<INodeObjectOutput<string>> Str;

	// Output slot 0 of this class's own outputs; it carries the parsed byte3.
	public NodeValueOutput<byte3> Value;

	// Output slot 1 of this class's own outputs, paired with Value to tell a parsed result from a
	// failed parse.
	public NodeValueOutput<bool> IsParsed;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Byte3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Byte3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Makes the runtime node for this wrapper and records it in TypedNodeInstance before returning
	// it cast to N.
	public override N Instantiate<N>()
	{
		// A wrapper owns at most one runtime node, so a second call throws until ClearInstance has
		// reset TypedNodeInstance to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Byte3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Byte3();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A type pattern never matches null, so a null node also ends in the ArgumentException.
		// Unlike Instantiate, this replaces an existing instance without checking for one.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Byte3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Byte3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds the single Str input to the base count; it must stay in step with GetInputInternal,
	// which resolves exactly one extra index.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 0 here is this class's first input slot, checked only once the base has returned
		// null.
		if (index == 0)
		{
			return Str;
		}
		// When no slot matches, one is taken off the index so the caller keeps the remainder; for
		// example, an index of 1 comes back as 0 with a null result.
		index -= 1;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
		}
		// Index 0 maps to Value and 1 to IsParsed; any other index drops by two, so 3 leaves as 1
		// with null returned.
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

	public override string NodeName => "Parse Byte3";

	public Parse_Byte3()
	{
	}

	// The base members are set up first; Str, Value and IsParsed stay null until this runs,
	// because the constructor assigns nothing.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<byte3>();
		IsParsed = new NodeValueOutput<bool>();
	}

	// Indexes 0 to 2 are the base's persistent, updateOrder and EnabledField, and 3 to 5 are this
	// class's members in declaration order; any other index, such as 6 or -1, throws
	// ArgumentOutOfRangeException.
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

	// Returns a bare wrapper whose TypedNodeInstance is still null until Instantiate or an
	// association binds a runtime node.
	public static Parse_Byte3 __New()
	{
		return new Parse_Byte3();
	}
}
/// <summary>
/// Editor wrapper for the runtime Parse_Byte4 node, with the same slot layout as Parse_Byte3 but a
/// byte4 result on Value.
/// </summary>
[Grouping("Core.Operators.Parse")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
public class Parse_Byte4 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	// Linked string source, resolved as input index 0 after the base's inputs.
	public SyncRef<INodeObjectOutput<string>> Str;

	// Receives the byte4 result; output index 0 of this class.
	public NodeValueOutput<byte4> Value;

	public NodeValueOutput<bool> IsParsed;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Byte4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Byte4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws when a runtime node is already bound, so a wrapper cannot silently switch to a
		// fresh runtime node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Byte4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Byte4();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts only a runtime Parse_Byte4; any other node type, or null, ends in the
		// ArgumentException below.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Byte4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Byte4)?.ToString());
	}

	// Unbinds the runtime node, which lets Instantiate create a new one again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Two outputs, Value and IsParsed, are added to the base count, matching the two cases in
	// GetOutputInternal.
	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Str;
		}
		index -= 1;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
		}
		// For example, an index of 1 left over after the base returns IsParsed, while an index of
		// 2 becomes 0 and yields null.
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

	public override string NodeName => "Parse Byte4";

	public Parse_Byte4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<byte4>();
		IsParsed = new NodeValueOutput<bool>();
	}

	// The order of indexes 3 to 5 follows the assignment order in InitializeSyncMembers.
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

	public static Parse_Byte4 __New()
	{
		return new Parse_Byte4();
	}
}
/// <summary>
/// Editor wrapper for the runtime Parse_Char node; the parsed char goes to Value and the success
/// flag to IsParsed.
/// </summary>
[Grouping("Core.Operators.Parse")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
public class Parse_Char : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeObjectOutput<string>> Str;

	// Carries a single char result as output 0.
	public NodeValueOutput<char> Value;

	public NodeValueOutput<bool> IsParsed;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Char);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Char TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// The guard against a second instantiation is the same as in the other parse wrappers.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Char typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Char();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// An existing runtime Parse_Char is adopted here, and it overwrites any node that was
		// bound before.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Char typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Char)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	// The base resolves its own inputs first; only when it returns null does index 0 mean Str.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Str;
		}
		index -= 1;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
		}
		// Output indexes are resolved in the same order as the declarations: 0 is Value and 1 is
		// IsParsed.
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

	public override string NodeName => "Parse Char";

	public Parse_Char()
	{
	}

	// Creates the three members after the base ones so that GetSyncMember can hand them out by
	// index.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<char>();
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

	public static Parse_Char __New()
	{
		return new Parse_Char();
	}
}
/// <summary>
/// Editor wrapper for the runtime Parse_Color node, producing a color on Value and a success flag
/// on IsParsed.
/// </summary>
[Grouping("Core.Operators.Parse")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
public class Parse_Color : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeObjectOutput<string>> Str;

	// Output 0 holds the parsed color.
	public NodeValueOutput<color> Value;

	public NodeValueOutput<bool> IsParsed;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Color);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Color TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a runtime Parse_Color is already held, so ClearInstance has to run before
		// instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Color typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Color();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A mismatched node type makes the method throw rather than leave the previous instance
		// unchanged without notice.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Color typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Color)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	// As in the other wrappers, an unmatched index is reduced by one before null is returned.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Str;
		}
		index -= 1;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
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

	public override string NodeName => "Parse Color";

	public Parse_Color()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<color>();
		IsParsed = new NodeValueOutput<bool>();
	}

	// Index 4 gives Value and 5 gives IsParsed; anything past 5 throws.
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

	public static Parse_Color __New()
	{
		return new Parse_Color();
	}
}
/// <summary>
/// Editor wrapper for the runtime Parse_Color32 node, producing a color32 on Value and a success
/// flag on IsParsed.
/// </summary>
[Grouping("Core.Operators.Parse")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
public class Parse_Color32 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeObjectOutput<string>> Str;

	// Output 0 holds the parsed color32.
	public NodeValueOutput<color32> Value;

	public NodeValueOutput<bool> IsParsed;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Color32);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Color32 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// The single-instance rule matches the other parse wrappers: a second call throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Color32 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Color32();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Color32 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Color32)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One input is added on top of the base's inputs.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Str;
		}
		index -= 1;
		return null;
	}

	// The base outputs come first; the two remaining indexes map to Value and IsParsed.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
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

	public override string NodeName => "Parse Color32";

	public Parse_Color32()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<color32>();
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

	// The factory does not bind a runtime node, so NodeInstance stays null until one is bound.
	public static Parse_Color32 __New()
	{
		return new Parse_Color32();
	}
}
/// <summary>
/// Editor wrapper for the runtime Parse_ColorX node, producing a colorX on Value and a success flag
/// on IsParsed.
/// </summary>
[Grouping("Core.Operators.Parse")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
public class Parse_ColorX : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeObjectOutput<string>> Str;

	// Output 0 holds the parsed colorX.
	public NodeValueOutput<colorX> Value;

	public NodeValueOutput<bool> IsParsed;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_ColorX);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_ColorX TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_ColorX typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_ColorX();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only a runtime Parse_ColorX is accepted; any other type, including null, throws with the
		// expected type's name in the message.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_ColorX typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_ColorX)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds one input, matching the single index that GetInputInternal claims.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Str;
		}
		index -= 1;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
		}
		// Example: an index of 4 left over after the base misses both cases and returns null with
		// 2 remaining.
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

	public override string NodeName => "Parse ColorX";

	public Parse_ColorX()
	{
	}

	// The outputs are created here rather than in the constructor, so they are null before this
	// method runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<colorX>();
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

	public static Parse_ColorX __New()
	{
		return new Parse_ColorX();
	}
}
/// <summary>
/// Editor wrapper for the runtime Parse_DateTime node, producing a DateTime on Value and a success
/// flag on IsParsed.
/// </summary>
[Grouping("Core.Operators.Parse")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
public class Parse_DateTime : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public SyncRef<INodeObjectOutput<string>> Str;

	// Output 0 holds the parsed System.DateTime.
	public NodeValueOutput<DateTime> Value;

	public NodeValueOutput<bool> IsParsed;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_DateTime);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_DateTime TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A second Instantiate while a runtime node is bound throws InvalidOperationException.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_DateTime typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_DateTime();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_DateTime typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_DateTime)?.ToString());
	}

	// Resetting to null lets the wrapper be instantiated or associated again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Str;
		}
		index -= 1;
		return null;
	}

	// Index 0 gives Value and 1 gives IsParsed once the base has declined the index.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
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

	public override string NodeName => "Parse DateTime";

	public Parse_DateTime()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<DateTime>();
		IsParsed = new NodeValueOutput<bool>();
	}

	// The index map is identical to the other parse wrappers, so the same member positions hold
	// across all seven classes.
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

	// Returns an unbound wrapper, exactly as the factories of the other parse wrappers do.
	public static Parse_DateTime __New()
	{
		return new Parse_DateTime();
	}
}
