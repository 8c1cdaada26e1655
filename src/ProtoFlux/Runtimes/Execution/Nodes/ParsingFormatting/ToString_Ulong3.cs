/*
 * Describes a string-producing function node over a ulong3 value, with a format string and an
 * IFormatProvider, each held as a reference to another node's output. It pairs with at most one
 * runtime node of the aliased RuntimeNode type. Instantiate creates that node and throws on a
 * second call unless ClearInstance has run in between. AssociateInstanceInternal attaches a node
 * it is given after checking its type. GetInputInternal exposes the three inputs after the base
 * class's own inputs.
 */
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using RuntimeNode = global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Ulong3;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;
[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_Ulong3 : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeValueOutput<ulong3>> V;

	public SyncRef<INodeObjectOutput<string>> Format;

	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	public override Type NodeType => typeof(RuntimeNode);

	public new RuntimeNode TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Instantiate throws InvalidOperationException if a runtime node is already held. Call
	// ClearInstance to reset it.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		RuntimeNode typedNodeInstance = (TypedNodeInstance = new RuntimeNode());
		return typedNodeInstance as N;
	}

	// Attaching a node of a different type throws ArgumentException and leaves TypedNodeInstance
	// unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is RuntimeNode typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(RuntimeNode));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The count is the base class's inputs plus V, Format and FormatProvider.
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
				// Subtracting 3 moves the index past this class's inputs, so an unmatched 3
				// becomes 0 for the next level.
				index -= 3;
				return null;
		}
	}

	public override string NodeName => "ToString";

	public ToString_Ulong3()
	{
	}

	// The three references are created only after the base members are set up. They are null until
	// this method runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<ulong3>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Six indices are valid, 0 to 5. Any other value throws ArgumentOutOfRangeException.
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

	public static ToString_Ulong3 __New()
	{
		return new ToString_Ulong3();
	}
}
