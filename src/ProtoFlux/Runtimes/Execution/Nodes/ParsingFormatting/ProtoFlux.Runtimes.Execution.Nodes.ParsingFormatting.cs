/*
 * Wraps runtime ToString nodes for ulong4, ushort and the ushort2 to ushort4 types as synchronized
 * components that produce a string. Every class takes three inputs in a fixed order: the value V,
 * a Format string and an IFormatProvider, each held as a SyncRef created in InitializeSyncMembers.
 * A wrapper either creates its runtime node through Instantiate or adopts one through
 * AssociateInstanceInternal, keeps it in TypedNodeInstance until ClearInstance, and maps input and
 * sync-member indices onto its references with base-class entries first. The classes differ only
 * in the value type of V.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

/// <summary>
/// String output from a ulong4 value with an optional format and provider, listed under the shared
/// node name ToString.
/// </summary>
[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_Ulong4 : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
	// Value input, local input index 0 and sync member 3.
	public SyncRef<INodeValueOutput<ulong4>> V;

	// Format string input, local input index 1 and sync member 4.
	public SyncRef<INodeObjectOutput<string>> Format;

	// Format provider input, local input index 2 and sync member 5.
	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ulong4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ulong4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against replacing a live runtime node; ClearInstance must run before a new one
		// can be created.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ulong4 typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ulong4());
		// The as cast yields null for an incompatible N even though the instance has already been
		// stored.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only this exact runtime type is adopted; on mismatch an ArgumentException is thrown and
		// the current instance is kept.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ulong4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ulong4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The three added inputs match the cases 0 to 2 in GetInputInternal; changing one without the
	// other breaks index lookups.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first and leaves index relative to this class when it
		// returns null.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
			// Past the three local inputs, index is reduced by 3 for a subclass; a remaining index
			// of 5 becomes 2.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "ToString";

	public ToString_Ulong4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<ulong4>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members fill 0 to 2, then the three inputs follow in declaration order; any other
		// index throws.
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

	// Static factory that runs the parameterless constructor.
	public static ToString_Ulong4 __New()
	{
		return new ToString_Ulong4();
	}
}

/// <summary>
/// Same three-input layout as ToString_Ulong4 with a scalar ushort as V.
/// </summary>
[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_Ushort : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
	public SyncRef<INodeValueOutput<ushort>> V;

	public SyncRef<INodeObjectOutput<string>> Format;

	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws when a runtime node already exists, so each wrapper owns at most one at a time.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Type test on the supplied node; a node built for another value type is rejected rather
		// than stored.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base inputs plus V, Format and FormatProvider.
	public override int NodeInputCount => base.NodeInputCount + 3;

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
			return V;
		case 1:
			return Format;
		case 2:
			return FormatProvider;
		default:
			// A remaining index of 3 is the first one not handled here and becomes 0.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "ToString";

	public ToString_Ushort()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<ushort>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The order must match InitializeSyncMembers: V at 3, Format at 4, FormatProvider at 5.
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

	// Static factory that runs the parameterless constructor.
	public static ToString_Ushort __New()
	{
		return new ToString_Ushort();
	}
}

/// <summary>
/// ToString wrapper for ushort2 values; only the type of V differs from the other classes here.
/// </summary>
[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_Ushort2 : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
	public SyncRef<INodeValueOutput<ushort2>> V;

	public SyncRef<INodeObjectOutput<string>> Format;

	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates and stores the runtime ToString_Ushort2 node, failing if one is already held.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort2 typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort2());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		// Indices 0 to 2 here are relative to the end of the base inputs, not absolute positions.
		case 0:
			return V;
		case 1:
			return Format;
		case 2:
			return FormatProvider;
		default:
			// Shifts by the three local inputs before returning null, so an index of 4 leaves 1.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "ToString";

	public ToString_Ushort2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<ushort2>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Any index above 5 throws ArgumentOutOfRangeException.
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

	public static ToString_Ushort2 __New()
	{
		return new ToString_Ushort2();
	}
}

/// <summary>
/// ToString wrapper for ushort3 values, with the same input and member layout as its siblings.
/// </summary>
[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_Ushort3 : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
	public SyncRef<INodeValueOutput<ushort3>> V;

	public SyncRef<INodeObjectOutput<string>> Format;

	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort3 typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort3());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Adopts an existing runtime node only when it is the ushort3 variant.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	// Resolves base inputs first, then V, Format and FormatProvider at local indices 0, 1 and 2.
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

	public ToString_Ushort3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// The three references are created after the base members, so they are null until this
		// method has run.
		V = new SyncRef<INodeValueOutput<ushort3>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	// Maps 0 to 5 onto the base members and then the three inputs.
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

	public static ToString_Ushort3 __New()
	{
		return new ToString_Ushort3();
	}
}

/// <summary>
/// ToString wrapper for ushort4 values, the last of the vector variants in this group.
/// </summary>
[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_Ushort4 : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
	public SyncRef<INodeValueOutput<ushort4>> V;

	public SyncRef<INodeObjectOutput<string>> Format;

	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Single-instance guard shared by every wrapper here: instantiate once, clear, then
	// instantiate again.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort4 typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort4());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ushort4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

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
			return V;
		case 1:
			return Format;
		case 2:
			return FormatProvider;
		default:
			// For example, a remaining index of 3 becomes 0 and null is returned so the caller
			// keeps searching.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "ToString";

	public ToString_Ushort4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<ushort4>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	// The sync-member order fixes which index reaches each input; V must stay at 3, Format at 4
	// and FormatProvider at 5.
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

	// Static factory that runs the parameterless constructor.
	public static ToString_Ushort4 __New()
	{
		return new ToString_Ushort4();
	}
}
