/*
 * Holds the synchronized side of a non-generic node shown as "Delta Angle Rad" that takes two
 * float2 inputs, From and To, and yields a float. InitializeSyncMembers creates both links, and
 * they are exposed by position as node inputs and sync members. The runtime node of the same-named
 * ProtoFlux.Runtimes type is built once by Instantiate or attached by AssociateInstanceInternal,
 * and ClearInstance releases it. It shares its grouping with the double2 variant.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using ExecutionContext = ProtoFlux.Runtimes.Execution.ExecutionContext;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Vectors" })]
[Grouping("Core.Math.VectorDeltaAngle")]
public class VectorDeltaAngleRad_Float2 : ValueFunctionNode<ExecutionContext, float>
{
	// Link to the float2 output used as the starting vector.
	public SyncRef<INodeValueOutput<float2>> From;

	// Link to the float2 output used as the second vector.
	public SyncRef<INodeValueOutput<float2>> To;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngleRad_Float2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngleRad_Float2 TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guard: only one runtime node may be held until ClearInstance clears it.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngleRad_Float2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngleRad_Float2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngleRad_Float2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Rejects nodes of any other type, including the double2 variant.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngleRad_Float2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Resolved through base first. Then 0 gives From, 1 gives To, and anything higher is reduced
	// by two before null. For example, 2 leaves as 0.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
		case 0:
			return From;
		case 1:
			return To;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Delta Angle Rad";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		From = new global::FrooxEngine.SyncRef<INodeValueOutput<float2>>();
		To = new global::FrooxEngine.SyncRef<INodeValueOutput<float2>>();
	}

	// The sync order is fixed with From at 3 and To at 4. Out-of-range indices throw
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => From, 
			4 => To, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static VectorDeltaAngleRad_Float2 __New()
	{
		return new VectorDeltaAngleRad_Float2();
	}
}
