/*
 * Describes a string-producing function node over a uint value, with an optional format string and
 * format provider, each taken as a reference to another node's output. It holds one runtime node
 * of the aliased RuntimeNode type. Instantiate builds that runtime node and throws if one is
 * already present. AssociateInstanceInternal attaches an existing instance after a type check.
 * ClearInstance lets go of it. Inputs are listed after the base class's own inputs, and the six
 * synced members have fixed indices.
 */
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using RuntimeNode = global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Uint;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;
[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_Uint : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeValueOutput<uint>> V;

	public SyncRef<INodeObjectOutput<string>> Format;

	public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

	public override Type NodeType => typeof(RuntimeNode);

	public new RuntimeNode TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The new node is stored before the cast. TypedNodeInstance is therefore set even when the
		// `as N` cast returns null because N does not match.
		RuntimeNode typedNodeInstance = (TypedNodeInstance = new RuntimeNode());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is RuntimeNode typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A node of any other type is rejected, and the instance already held stays as it was.
		throw new ArgumentException("Node instance is not of type " + typeof(RuntimeNode));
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
				index -= 3;
				return null;
		}
	}

	public override string NodeName => "ToString";

	public ToString_Uint()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<uint>>();
		Format = new SyncRef<INodeObjectOutput<string>>();
		FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the inherited members and 3 to 5 are the three inputs in declaration
		// order. Any other index, negative ones included, throws ArgumentOutOfRangeException.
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

	public static ToString_Uint __New()
	{
		return new ToString_Uint();
	}
}
