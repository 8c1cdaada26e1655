/*
 * Links a runtime Div_Int_Int4 node to A, an int source, and B, an int4 source, giving an int4
 * value. Instantiate builds and records the runtime node and throws if one is already held,
 * AssociateInstanceInternal adopts a node of exactly this runtime type, and ClearInstance resets
 * to none. Two inputs are added after the base inputs and five sync members are exposed by index.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Div")]
[CategoryAttribute(new string[]{"ProtoFlux/Runtimes/Execution/Nodes/Operators"})]
public class Div_Int_Int4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.int4>
{
	public SyncRef<INodeValueOutput<int>> A;

	public SyncRef<INodeValueOutput<Elements.Core.int4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int4 TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// The guard reads TypedNodeInstance, so after AssociateInstanceInternal a call to
		// Instantiate also throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int4 div_Int_Int = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int4();
		TypedNodeInstance = div_Int_Int;
		return div_Int_Int as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A mismatched node leaves the current reference untouched and names the expected type in
		// the message.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Reports two more inputs than the base, one each for A and B, matching the cases in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "÷";

	public Div_Int_Int4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int>>();
		B = new SyncRef<INodeValueOutput<Elements.Core.int4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// A slot outside 0 to 4 throws rather than returning null, unlike GetInputInternal.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Div_Int_Int4 __New()
	{
		return new Div_Int_Int4();
	}
}
