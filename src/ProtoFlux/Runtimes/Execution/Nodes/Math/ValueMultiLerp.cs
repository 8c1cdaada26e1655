/*
 * Holds the synchronized side of a node shown as "Lerp" that combines a list of T operands with a
 * single float input, generic over an unmanaged T. InitializeSyncMembers creates both members.
 * Lerp is served through the single-input path and Operands through the input-list path, and these
 * are two separate index spaces. The runtime counterpart of the same-named ProtoFlux.Runtimes type
 * is held one at a time, set by Instantiate or AssociateInstanceInternal and cleared by
 * ClearInstance.
 */
using System;
using Elements.Data;
using ProtoFlux.Core;
using ExecutionContext = ProtoFlux.Runtimes.Execution.ExecutionContext;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[GenericTypes(GenericTypesAttribute.Group.Math)]
[Grouping("Core.Math.MultiLerp")]
[FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
public class ValueMultiLerp<T> : ValueFunctionNode<ExecutionContext, T> where T : unmanaged
{
	// Variable-length list of links to the T outputs being combined.
	public SyncRefList<INodeValueOutput<T>> Operands;

	// A float link that is separate from the T operands, so its type stays float whatever T is.
	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMultiLerp<T>);

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMultiLerp<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMultiLerp<T> TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Refuses to build a second runtime node while one is still held.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMultiLerp<T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMultiLerp<T>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMultiLerp<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMultiLerp<T>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One single input and one input list are added, each counted separately from the other.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	// In the single-input index space, 0 after base means Lerp. Other values lose one before null
	// is returned. For example, 2 leaves as 1.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		if (index == 0)
		{
			return Lerp;
		}
		index--;
		return null;
	}

	// In the list index space, 0 after base means Operands, even though Lerp also sits at 0 in the
	// other space.
	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList input = base.GetInputListInternal(ref index);
		if (input != null)
		{
			return input;
		}
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "Lerp";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new global::FrooxEngine.SyncRefList<INodeValueOutput<T>>();
		Lerp = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
	}

	// Sync order differs from the input order: Operands is slot 3 and Lerp is slot 4. Others
	// throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			4 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ValueMultiLerp<T> __New()
	{
		return new ValueMultiLerp<T>();
	}
}
