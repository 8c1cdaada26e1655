/*
 * Holds the synchronized side of a non-generic node shown as "Delta Angle Rad" that takes two
 * double2 inputs, From and To, and yields a double. InitializeSyncMembers creates both references,
 * and they are exposed by position as node inputs and sync members. The runtime node of the
 * same-named ProtoFlux.Runtimes type is built once by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance releases it. There is no IsValidGenericType here
 * because the class has no type parameter.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using ExecutionContext = ProtoFlux.Runtimes.Execution.ExecutionContext;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Vectors" })]
[Grouping("Core.Math.VectorDeltaAngle")]
public class VectorDeltaAngleRad_Double2 : ValueFunctionNode<ExecutionContext, double>
{
	// Link to the double2 output used as the starting vector.
	public SyncRef<INodeValueOutput<double2>> From;

	// Link to the double2 output used as the second vector.
	public SyncRef<INodeValueOutput<double2>> To;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngleRad_Double2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngleRad_Double2 TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a runtime node already exists. ClearInstance must run before building another.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngleRad_Double2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngleRad_Double2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngleRad_Double2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngleRad_Double2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Base inputs come first through the shared ref index. After that, 0 is From and 1 is To, and
	// higher values lose two. For example, 5 leaves as 3.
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
		From = new global::FrooxEngine.SyncRef<INodeValueOutput<double2>>();
		To = new global::FrooxEngine.SyncRef<INodeValueOutput<double2>>();
	}

	// From is slot 3 and To is slot 4, after the three inherited members. Other indices throw.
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

	public static VectorDeltaAngleRad_Double2 __New()
	{
		return new VectorDeltaAngleRad_Double2();
	}
}
