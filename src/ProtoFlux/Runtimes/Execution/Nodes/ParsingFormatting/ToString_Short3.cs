/*
 * Wraps the runtime node named ToString_Short3 from the ProtoFlux.Runtimes namespace. It holds one
 * typed instance and three synced references: a short3 value output, a string output and an
 * IFormatProvider output. Instantiate, AssociateInstanceInternal and ClearInstance manage whether
 * an instance is held. GetInputInternal and GetSyncMember map indexes onto the same three
 * references, placed after the base class's members.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[GroupingAttribute("Core.Operators.ToString")]
public class ToString_Short3 : ObjectFunctionNode<ExecutionContext, string>
{
	// Value-output reference for short3, paired below with two object-output references.
	public SyncRef<INodeValueOutput<short3>> V;

	public SyncRef<INodeObjectOutput<string>> Format;

	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	// Names the runtime node type this wrapper creates and accepts.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Short3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Short3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override string NodeName => "ToString";

	public override N Instantiate<N>()
	{
		// Throws while an instance is held; call ClearInstance first to replace it.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Short3 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Short3();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern match rejects null as well as other node types.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Short3 target)
		{
			TypedNodeInstance = target;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Short3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// A base count of 1, for example, gives 4: one inherited input followed by V, Format and
	// FormatProvider.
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
			index -= 3;
			// Indexes past the last input are shifted down by three, e.g. 4 becomes 1, and null is
			// returned.
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<short3>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Entries 3 to 5 must stay in the order of the input switch above whenever an input is
		// added or moved.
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

	public static ToString_Short3 __New()
	{
		return new ToString_Short3();
	}
}
