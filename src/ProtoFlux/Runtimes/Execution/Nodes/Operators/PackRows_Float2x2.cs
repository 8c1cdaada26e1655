/*
 * Gives the runtime PackRows_Float2x2 node a wrapper; that node's result is a float2x2 formed from
 * two float2 inputs. The two Row references are exposed as inputs after the base inputs. They are
 * also sync members after persistent, updateOrder and EnabledField. TypedNodeInstance ties the
 * wrapper to a single runtime node, created by Instantiate or attached by
 * AssociateInstanceInternal.
 */
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
[GroupingAttribute("Core.Operators.PackRows")]
public class PackRows_Float2x2 : ValueFunctionNode<ExecutionContext, float2x2>
{
	public SyncRef<INodeValueOutput<float2>> Row0;

	public SyncRef<INodeValueOutput<float2>> Row1;

	// The runtime class shares this class's name but lives in the ProtoFlux namespace rather than
	// the FrooxEngine one.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Float2x2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Float2x2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Float2x2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Float2x2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of any other type is rejected with ArgumentException, and the stored instance is
		// left unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Float2x2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Float2x2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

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
			return Row0;
		case 1:
			return Row1;
		default:
			// For indices beyond the two rows the index is lowered by 2, so 3 comes back as 1 with
			// a null result.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Pack Rows";

	public PackRows_Float2x2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The rows are created fresh here. Until this runs, GetSyncMember would hand out null for
		// indices 3 and 4.
		base.InitializeSyncMembers();
		Row0 = new SyncRef<INodeValueOutput<float2>>();
		Row1 = new SyncRef<INodeValueOutput<float2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Row0, 
			4 => Row1, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static PackRows_Float2x2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.PackRows_Float2x2();
	}
}
