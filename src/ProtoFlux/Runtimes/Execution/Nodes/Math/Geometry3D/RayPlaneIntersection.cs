/*
 * Wraps the runtime value-function node RayPlaneIntersection, whose result type is float3. It
 * feeds that node four float3 input references: ray origin, ray direction, a plane point and a
 * plane normal. The component holds at most one runtime node at a time in TypedNodeInstance:
 * Instantiate creates it once, AssociateInstanceInternal adopts an existing one, and ClearInstance
 * drops it. It adds no outputs, so output lookup is left entirely to the base class. GetSyncMember
 * places the four references after the three inherited members.
 */
using System;


using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 3D" })]
public class RayPlaneIntersection : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float3>
{
	// The ray inputs come first and the plane inputs second, and this order is shared by
	// GetInputInternal and GetSyncMember.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> RayOrigin;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> RayDirection;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> PlanePoint;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> PlaneNormal;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RayPlaneIntersection);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RayPlaneIntersection TypedNodeInstance { get; private set; }

	// Exposes the typed node through the untyped INode interface; it is null whenever nothing is
	// bound.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Reached on a repeated Instantiate without an intervening ClearInstance.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RayPlaneIntersection rayPlaneIntersection = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RayPlaneIntersection();
		TypedNodeInstance = rayPlaneIntersection;
		return rayPlaneIntersection as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts only the runtime RayPlaneIntersection type; anything else, including null, falls
		// through to the ArgumentException.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RayPlaneIntersection rayPlaneIntersection = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RayPlaneIntersection;
		if (rayPlaneIntersection != null)
		{
			TypedNodeInstance = rayPlaneIntersection;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RayPlaneIntersection));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Four inputs, matching cases 0 to 3 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 4;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// The index is now relative to this class: 0 RayOrigin, 1 RayDirection, 2 PlanePoint, 3
		// PlaneNormal.
		switch (index)
		{
		case 0:
			return RayOrigin;
		case 1:
			return RayDirection;
		case 2:
			return PlanePoint;
		case 3:
			return PlaneNormal;
		default:
			// A miss shifts the index past the four inputs, so an incoming 7 returns as 3.
			index -= 4;
			return null;
		}
	}

	public RayPlaneIntersection()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are initialized before the four references are created.
		base.InitializeSyncMembers();
		RayOrigin = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		RayDirection = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		PlanePoint = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		PlaneNormal = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 3 to 6 are the four references in declaration order; 7 and above, or negative
		// values, throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => RayOrigin, 
			4 => RayDirection, 
			5 => PlanePoint, 
			6 => PlaneNormal, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static new RayPlaneIntersection __New()
	{
		// Hides the inherited static factory and returns an unbound instance.
		return new RayPlaneIntersection();
	}
}
