/*
 * Wraps the runtime PackColumns_Float4x4 node, whose value output is a float4x4 fed by four float4
 * inputs. The four Column references are created in InitializeSyncMembers. GetInputInternal finds
 * them by position after any base inputs, and GetSyncMember lists them at indices 3 to 6, after
 * the three base members. The runtime node is held in TypedNodeInstance. It is set either by
 * Instantiate or by AssociateInstanceInternal, and ClearInstance empties it.
 */
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
[GroupingAttribute("Core.Operators.PackColumns")]
public class PackColumns_Float4x4 : ValueFunctionNode<ExecutionContext, float4x4>
{
	// Reference to another node's float4 output. It is input 0 of this node's own block and sync
	// member 3.
	public SyncRef<INodeValueOutput<float4>> Column0;

	public SyncRef<INodeValueOutput<float4>> Column1;

	public SyncRef<INodeValueOutput<float4>> Column2;

	public SyncRef<INodeValueOutput<float4>> Column3;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackColumns_Float4x4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackColumns_Float4x4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		// A second call without ClearInstance in between throws, so one wrapper never builds two
		// runtime nodes.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackColumns_Float4x4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackColumns_Float4x4();
		TypedNodeInstance = typedNodeInstance;
		// The instance is stored even when the as cast yields null because N is not a type the
		// runtime node can be viewed as.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackColumns_Float4x4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackColumns_Float4x4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The added 4 must stay in step with the four cases handled in GetInputInternal and the four
	// Column entries in GetSyncMember.
	public override int NodeInputCount => base.NodeInputCount + 4;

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
			return Column0;
		case 1:
			return Column1;
		case 2:
			return Column2;
		case 3:
			return Column3;
		default:
			// Past Column3, the caller sees the index shifted past this block through the ref
			// parameter: an index of 6 comes back as 2 alongside the null.
			index -= 4;
			return null;
		}
	}

	public override string NodeName => "Pack Columns";

	public PackColumns_Float4x4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Column0 = new SyncRef<INodeValueOutput<float4>>();
		Column1 = new SyncRef<INodeValueOutput<float4>>();
		Column2 = new SyncRef<INodeValueOutput<float4>>();
		Column3 = new SyncRef<INodeValueOutput<float4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions are fixed: 3 gives Column0 and 6 gives Column3, while 7 or a negative index
		// throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Column0, 
			4 => Column1, 
			5 => Column2, 
			6 => Column3, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static PackColumns_Float4x4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.PackColumns_Float4x4();
	}
}
