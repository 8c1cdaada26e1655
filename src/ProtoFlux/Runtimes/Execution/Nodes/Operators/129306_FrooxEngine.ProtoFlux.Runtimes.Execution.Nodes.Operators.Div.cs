/*
 * Binds a runtime Div_Int_Int3 node to an int source in A and an int3 source in B, with an int3
 * value type. The class keeps one runtime node reference, filled by Instantiate or
 * AssociateInstanceInternal and emptied by ClearInstance; NodeInstance exposes the same reference
 * under the general node interface. Input and sync member lookups are plain index maps, with A
 * ahead of B in both.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Div")]
[CategoryAttribute(new string[]{"ProtoFlux/Runtimes/Execution/Nodes/Operators"})]
public class Div_Int_Int3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.int3>
{
	public SyncRef<INodeValueOutput<int>> A;

	public SyncRef<INodeValueOutput<Elements.Core.int3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int3 TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int3 div_Int_Int = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int3();
		TypedNodeInstance = div_Int_Int;
		// With an N the runtime node cannot be cast to, the caller gets null yet the node is still
		// recorded.
		return div_Int_Int as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Anything the base class resolves wins; A and B are only reached once the base returns
		// null.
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
			// An index beyond B is reduced by two, for example 2 becomes 0, and null is returned.
			index -= 2;
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "÷";

	public Div_Int_Int3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int>>();
		B = new SyncRef<INodeValueOutput<Elements.Core.int3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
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

	public static Div_Int_Int3 __New()
	{
		return new Div_Int_Int3();
	}
}
