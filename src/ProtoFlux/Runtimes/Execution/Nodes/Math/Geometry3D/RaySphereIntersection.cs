/*
 * Wraps the runtime node RaySphereIntersection, which has no value result of its own. It reads
 * four input references: a float3 center, a float radius, and a float3 ray origin and ray
 * direction. It publishes two outputs: a float3 Point and a bool IsIntersecting. Instantiate or
 * AssociateInstanceInternal binds a runtime node into TypedNodeInstance, and ClearInstance unbinds
 * it. Both GetInputInternal and GetOutputInternal let the base class claim an index before mapping
 * the remainder here, and GetSyncMember lists the inherited members first, then the inputs, then
 * the outputs.
 */
using System;


using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 3D" })]
public class RaySphereIntersection : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	// The sphere inputs come before the ray inputs, and the same order appears in GetInputInternal
	// and GetSyncMember.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Center;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Radius;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> RayOrigin;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> RayDirection;

	// Point and IsIntersecting are separate outputs; this class itself sets neither of them.
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3> Point;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<bool> IsIntersecting;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RaySphereIntersection);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RaySphereIntersection TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node only if none is bound and stores it before returning it cast to N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RaySphereIntersection raySphereIntersection = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RaySphereIntersection();
		TypedNodeInstance = raySphereIntersection;
		return raySphereIntersection as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Binds an existing runtime node instead of creating one; a successful cast overwrites any
		// node already held.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RaySphereIntersection raySphereIntersection = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RaySphereIntersection;
		if (raySphereIntersection != null)
		{
			TypedNodeInstance = raySphereIntersection;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.RaySphereIntersection));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The added 4 counts the references in GetInputInternal's switch.
	public override int NodeInputCount => base.NodeInputCount + 4;

	// The added 2 counts Point and IsIntersecting in GetOutputInternal's switch.
	public override int NodeOutputCount => base.NodeOutputCount + 2;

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
			return Center;
		case 1:
			return Radius;
		case 2:
			return RayOrigin;
		case 3:
			return RayDirection;
		default:
			// A miss shifts the index past the four inputs, so 4 leaves as 0.
			index -= 4;
			return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// The index is now relative to this class's outputs: 0 Point, 1 IsIntersecting.
		switch (index)
		{
		case 0:
			return Point;
		case 1:
			return IsIntersecting;
		default:
			// Shifting by 2 lets the caller keep counting past these outputs, so 3 returns as 1.
			index -= 2;
			return null;
		}
	}

	public RaySphereIntersection()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Runs before this class's members are created so inherited members are ready first.
		base.InitializeSyncMembers();
		Center = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		Radius = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		RayOrigin = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		RayDirection = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		Point = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3>();
		IsIntersecting = new global::FrooxEngine.ProtoFlux.NodeValueOutput<bool>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// 3 to 6 are the inputs and 7 and 8 the outputs, so this class contributes six entries;
		// other indices throw ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Center, 
			4 => Radius, 
			5 => RayOrigin, 
			6 => RayDirection, 
			7 => Point, 
			8 => IsIntersecting, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static new RaySphereIntersection __New()
	{
		// Hides the base factory and returns a new instance with no runtime node bound.
		return new RaySphereIntersection();
	}
}
