/*
 * Defines editor-side wrappers for eight string-conversion nodes: int2, int3 and int4 vectors,
 * long and long2, long3 and long4 vectors, and plain object. Each wrapper holds three references
 * to other nodes' outputs: the value, a format string and an IFormatProvider. Each one pairs
 * itself with a single runtime node of the same simple name in
 * ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting. Instantiate creates and attaches that
 * runtime node, AssociateInstanceInternal adopts an existing one, and ClearInstance detaches it so
 * Instantiate can run again. The three references are reachable two ways: GetInputInternal gives
 * positions 0 to 2 after the base inputs, and GetSyncMember gives positions 3 to 5 after three
 * base members.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using System;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

/// <summary>
/// Wrapper for the runtime ToString_Int2 node, placed in the Strings category and grouped with the
/// other ToString wrappers; its string result type comes from the ObjectFunctionNode base.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.ToString")]
public class ToString_Int2 : ObjectFunctionNode<ExecutionContext, string>
{
	// Reference to another node's int2 value output; this is input 0 and sync member 3.
	public SyncRef<INodeValueOutput<int2>> V;

	// Reference to a node that produces the format string; this is input 1 and sync member 4.
	public SyncRef<INodeObjectOutput<string>> Format;

	// Reference to a node that produces the IFormatProvider; this is input 2 and sync member 5.
	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	// The global:: prefix is needed because, inside this namespace, a bare ProtoFlux would resolve
	// to FrooxEngine.ProtoFlux, and the simple name ToString_Int2 would mean this wrapper class
	// itself.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int2);

	// The attached runtime node, or null when none is attached; only Instantiate,
	// AssociateInstanceInternal and ClearInstance change it.
	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int2 TypedNodeInstance { get; private set; }

	// Exposes the typed instance through the untyped INode interface, so it is null whenever
	// nothing is attached.
	public override INode NodeInstance => TypedNodeInstance;

	// Creates and attaches a fresh runtime node and returns it as N. If N is not a type the node
	// converts to, the as cast yields null instead of throwing, but the node still stays attached.
	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws, so one wrapper never owns two
		// runtime nodes.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int2 toString_Int = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int2();
		TypedNodeInstance = toString_Int;
		return toString_Int as N;
	}

	// Adopts an existing runtime node instead of creating one. A node of any other type, including
	// null, falls through to the exception and leaves the current instance unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int2 toString_Int)
		{
			TypedNodeInstance = toString_Int;
			return;
		}
		// The message names the expected runtime type, so a mismatched association can be traced.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int2)?.ToString());
	}

	// Detaches the runtime node; Instantiate may be called again afterwards.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds this node's three inputs after those of the base; for example, a base count of 2 gives
	// 5.
	public override int NodeInputCount => base.NodeInputCount + 3;

	// Resolves a position in the combined input list. The base gets the first chance, and index is
	// read only after that call, so cases 0 to 2 are relative to whatever value the base leaves in
	// it.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		// When the base returns nothing, 0 maps to V, 1 to Format and 2 to FormatProvider, in
		// field order.
		switch (index)
		{
		case 0:
			return V;
		case 1:
			return Format;
		case 2:
			return FormatProvider;
		default:
			// Beyond this node's inputs, the index is reduced by 3 and null is returned, so the
			// caller learns how far past these inputs the request lay; for example, 4 leaves 1.
			index -= 3;
			return null;
		}
	}

	// Display name shared by all the numeric wrappers here; the object wrapper uses "To String"
	// with a space.
	public override string NodeName => "ToString";

	// Creates the three empty references after the base members. Until this runs, the fields are
	// null and both lookups return null for them.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<int2>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	// Maps a flat index to a sync member: 0 to 2 are the base members persistent, updateOrder and
	// EnabledField, and 3 to 5 are the three inputs. Any other index, such as 6 or -1, throws
	// ArgumentOutOfRangeException. This order must stay aligned with InitializeSyncMembers.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => V, 
			4 => Format, 
			5 => FormatProvider, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns a new wrapper with no runtime node attached.
	public static ToString_Int2 __New()
    {
        return new ToString_Int2();
    }
}
/// <summary>
/// Wrapper for the runtime ToString_Int3 node. It follows the same lifecycle and index layout as
/// the int2 wrapper; only the value type differs.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.ToString")]
public class ToString_Int3 : ObjectFunctionNode<ExecutionContext, string>
{
	// Reference to an int3 value output; input 0 and sync member 3.
	public SyncRef<INodeValueOutput<int3>> V;

	public SyncRef<INodeObjectOutput<string>> Format;

	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiating twice without ClearInstance throws InvalidOperationException.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int3 toString_Int = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int3();
		TypedNodeInstance = toString_Int;
		return toString_Int as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only a runtime ToString_Int3 is accepted; a ToString_Int2 node, for instance, throws
		// ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int3 toString_Int)
		{
			TypedNodeInstance = toString_Int;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three inputs on top of the base count.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return V;
		case 1:
			return Format;
		case 2:
			return FormatProvider;
		default:
			// An index of 3 here returns null and leaves 0 for the caller.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "ToString";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<int3>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 3 yields V, 4 yields Format and 5 yields FormatProvider; an index of 6 or more
		// throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => V, 
			4 => Format, 
			5 => FormatProvider, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ToString_Int3 __New()
    {
        return new ToString_Int3();
    }
}
/// <summary>
/// Wrapper for the runtime ToString_Int4 node, with the same three inputs and member layout as the
/// other vector wrappers.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.ToString")]
public class ToString_Int4 : ObjectFunctionNode<ExecutionContext, string>
{
	// Reference to an int4 value output; input 0 and sync member 3.
	public SyncRef<INodeValueOutput<int4>> V;

	public SyncRef<INodeObjectOutput<string>> Format;

	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The new node is stored before it is returned, so NodeInstance is non-null even if the
		// cast to N fails.
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int4 toString_Int = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int4();
		TypedNodeInstance = toString_Int;
		return toString_Int as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The type test also binds the node, so no second cast is needed before storing it.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int4 toString_Int)
		{
			TypedNodeInstance = toString_Int;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Int4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		// Cases are relative to the index left by the base call, not to the caller's original
		// index.
		switch (index)
		{
		case 0:
			return V;
		case 1:
			return Format;
		case 2:
			return FormatProvider;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "ToString";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Reassigning here replaces any earlier references with empty ones, so this belongs to
		// initialization only.
		V = new SyncRef<INodeValueOutput<int4>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => V, 
			4 => Format, 
			5 => FormatProvider, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ToString_Int4 __New()
    {
        return new ToString_Int4();
    }
}
/// <summary>
/// Wrapper for the runtime ToString_Long node, the scalar 64-bit member of this set; apart from the
/// value type, its layout matches the vector wrappers.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.ToString")]
public class ToString_Long : ObjectFunctionNode<ExecutionContext, string>
{
	// Reference to a long value output; input 0 and sync member 3.
	public SyncRef<INodeValueOutput<long>> V;

	public SyncRef<INodeObjectOutput<string>> Format;

	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long toString_Long = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long();
		TypedNodeInstance = toString_Long;
		return toString_Long as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A null node fails this type test and therefore throws, rather than clearing the
		// instance; ClearInstance is the way to detach.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long toString_Long)
		{
			TypedNodeInstance = toString_Long;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The input count is fixed at base plus 3, independent of which references are connected.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return V;
		case 1:
			return Format;
		case 2:
			return FormatProvider;
		default:
			// An unconnected reference is still returned for its index; null here only means the
			// index lies beyond this node's inputs.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "ToString";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<long>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	// Positions 0 to 2 come from the base, so the V, Format and FormatProvider order here must
	// match InitializeSyncMembers.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => V, 
			4 => Format, 
			5 => FormatProvider, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ToString_Long __New()
    {
        return new ToString_Long();
    }
}
/// <summary>
/// Wrapper for the runtime ToString_Long2 node, with the same three inputs.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.ToString")]
public class ToString_Long2 : ObjectFunctionNode<ExecutionContext, string>
{
	// Reference to a long2 value output; input 0 and sync member 3.
	public SyncRef<INodeValueOutput<long2>> V;

	public SyncRef<INodeObjectOutput<string>> Format;

	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Creating the node succeeds only while no runtime node is attached.
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long2 toString_Long = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long2();
		TypedNodeInstance = toString_Long;
		return toString_Long as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long2 toString_Long)
		{
			TypedNodeInstance = toString_Long;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		// Index 1 returns Format, and 2 returns FormatProvider.
		switch (index)
		{
		case 0:
			return V;
		case 1:
			return Format;
		case 2:
			return FormatProvider;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "ToString";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<long2>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => V, 
			4 => Format, 
			5 => FormatProvider, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ToString_Long2 __New()
    {
        return new ToString_Long2();
    }
}
/// <summary>
/// Wrapper for the runtime ToString_Long3 node, with the same lifecycle as the other wrappers here.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.ToString")]
public class ToString_Long3 : ObjectFunctionNode<ExecutionContext, string>
{
	// Reference to a long3 value output; input 0 and sync member 3.
	public SyncRef<INodeValueOutput<long3>> V;

	public SyncRef<INodeObjectOutput<string>> Format;

	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long3 toString_Long = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long3();
		TypedNodeInstance = toString_Long;
		return toString_Long as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long3 toString_Long)
		{
			TypedNodeInstance = toString_Long;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long3)?.ToString());
	}

	public override void ClearInstance()
	{
		// Clearing only drops the reference here; it does not touch the three input references.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return V;
		case 1:
			return Format;
		case 2:
			return FormatProvider;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "ToString";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<long3>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// An index of 5 yields FormatProvider; 7 throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => V, 
			4 => Format, 
			5 => FormatProvider, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ToString_Long3 __New()
    {
        return new ToString_Long3();
    }
}
/// <summary>
/// Wrapper for the runtime ToString_Long4 node, the widest long vector in this set.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.ToString")]
public class ToString_Long4 : ObjectFunctionNode<ExecutionContext, string>
{
	// Reference to a long4 value output; input 0 and sync member 3.
	public SyncRef<INodeValueOutput<long4>> V;

	public SyncRef<INodeObjectOutput<string>> Format;

	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long4 toString_Long = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long4();
		TypedNodeInstance = toString_Long;
		return toString_Long as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Adoption overwrites any node already attached, unlike Instantiate, which refuses in that
		// case.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long4 toString_Long)
		{
			TypedNodeInstance = toString_Long;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Long4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return V;
		case 1:
			return Format;
		case 2:
			return FormatProvider;
		default:
			// For example, an index of 5 returns null and leaves 2 for the caller.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "ToString";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<long4>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => V, 
			4 => Format, 
			5 => FormatProvider, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ToString_Long4 __New()
    {
        return new ToString_Long4();
    }
}
/// <summary>
/// Wrapper for the runtime ToString_object node, which takes any object reference in place of a
/// typed value.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.ToString")]
public class ToString_object : ObjectFunctionNode<ExecutionContext, string>
{
	// Reference to an object output rather than a value output; it holds input 0 and sync member
	// 3, the slot that V takes in the other wrappers.
	public SyncRef<INodeObjectOutput<object>> Object;

	public SyncRef<INodeObjectOutput<string>> Format;

	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_object);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_object TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_object toString_object = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_object();
		TypedNodeInstance = toString_object;
		return toString_object as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_object toString_object)
		{
			TypedNodeInstance = toString_object;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_object)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		// Index 0 yields Object here; the rest of the mapping matches the numeric wrappers.
		case 0:
			return Object;
		case 1:
			return Format;
		case 2:
			return FormatProvider;
		default:
			index -= 3;
			return null;
		}
	}

	// Display name "To String", with a space, which sets this node apart from the numeric ToString
	// wrappers.
	public override string NodeName => "To String";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Object = new SyncRef<INodeObjectOutput<object>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Sync member 3 is Object; members 4 and 5 are Format and FormatProvider, as in the other
		// wrappers.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Object, 
			4 => Format, 
			5 => FormatProvider, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns an object wrapper with no runtime node attached.
	public static ToString_object __New()
    {
        return new ToString_object();
    }
}
