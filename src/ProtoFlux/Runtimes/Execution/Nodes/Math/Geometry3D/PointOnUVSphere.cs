/*
 * Wraps the runtime value-function node PointOnUVSphere from the Geometry3D namespace. The float3
 * result type appears only as a generic argument of the base class. Its inputs are a float2 UV
 * reference and a float Radius reference. Because it declares no outputs of its own, it overrides
 * neither NodeOutputCount nor GetOutputInternal. The same bind-once lifecycle applies: Instantiate
 * or AssociateInstanceInternal fills TypedNodeInstance, and ClearInstance empties it.
 */
using System;


using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 3D" })]
public class PointOnUVSphere : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float3>
{
	// UV comes before Radius here, and that order is repeated in GetInputInternal and
	// GetSyncMember.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>> UV;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Radius;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.PointOnUVSphere);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.PointOnUVSphere TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Guards against overwriting a bound node; call ClearInstance before instantiating
			// again.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.PointOnUVSphere pointOnUVSphere = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.PointOnUVSphere();
		TypedNodeInstance = pointOnUVSphere;
		return pointOnUVSphere as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.PointOnUVSphere pointOnUVSphere = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.PointOnUVSphere;
		// A successful cast replaces any node already bound, because this path skips Instantiate's
		// check.
		if (pointOnUVSphere != null)
		{
			TypedNodeInstance = pointOnUVSphere;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.PointOnUVSphere));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs on top of the base's; this must match the two cases below and the two entries
	// after EnabledField in GetSyncMember.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return UV;
		case 1:
			return Radius;
		default:
			// A miss shifts the index past both inputs, so 2 leaves as 0 and 5 as 3.
			index -= 2;
			return null;
		}
	}

	public PointOnUVSphere()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Only input references are created here, since this class adds no output objects.
		UV = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>>();
		Radius = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// 3 is UV and 4 is Radius; 5 and above throw ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => UV, 
			4 => Radius, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static new PointOnUVSphere __New()
	{
		// Hides the inherited static __New and returns an unbound instance of this type.
		return new PointOnUVSphere();
	}
}
