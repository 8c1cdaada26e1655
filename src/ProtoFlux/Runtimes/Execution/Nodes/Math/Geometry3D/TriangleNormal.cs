/*
 * Wraps the runtime node TriangleNormal, which has no value result of its own. It reads three
 * float3 point references and publishes a float3 Normal and a bool IsValid. A component holds at
 * most one runtime node at a time: Instantiate creates it, AssociateInstanceInternal adopts an
 * existing one, and ClearInstance releases it. GetInputInternal and GetOutputInternal let the base
 * class claim an index before mapping the remainder here, and GetSyncMember numbers the inherited
 * members, then the points, then the outputs.
 */
using System;


using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 3D" })]
public class TriangleNormal : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	// The three points are exposed in the order Point0, Point1, Point2 by both GetInputInternal
	// and GetSyncMember.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Point0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Point1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Point2;

	// Normal and IsValid are separate outputs; this class assigns neither of them.
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3> Normal;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<bool> IsValid;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.TriangleNormal);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.TriangleNormal TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates and stores a runtime node only when none is bound, then returns it cast to N, which
	// is null if the node is not an N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.TriangleNormal triangleNormal = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.TriangleNormal();
		TypedNodeInstance = triangleNormal;
		return triangleNormal as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Adopts an existing runtime node; null or any other type ends in the ArgumentException
		// below.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.TriangleNormal triangleNormal = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.TriangleNormal;
		if (triangleNormal != null)
		{
			TypedNodeInstance = triangleNormal;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.TriangleNormal));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The added 3 must match the cases in GetInputInternal and the entries 3 to 5 in
	// GetSyncMember.
	public override int NodeInputCount => base.NodeInputCount + 3;

	// The added 2 must match the cases in GetOutputInternal and the entries 6 and 7 in
	// GetSyncMember.
	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// The index is relative to this class here: 0 Point0, 1 Point1, 2 Point2.
		switch (index)
		{
		case 0:
			return Point0;
		case 1:
			return Point1;
		case 2:
			return Point2;
		default:
			// A miss shifts the index past the three points, so 4 leaves as 1.
			index -= 3;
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
		switch (index)
		{
		case 0:
			return Normal;
		case 1:
			return IsValid;
		default:
			// A miss shifts the index past Normal and IsValid, so 3 leaves as 1.
			index -= 2;
			return null;
		}
	}

	public TriangleNormal()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base is initialized before this class's three references and two outputs are
		// created.
		base.InitializeSyncMembers();
		Point0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		Point1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		Point2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		Normal = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3>();
		IsValid = new global::FrooxEngine.ProtoFlux.NodeValueOutput<bool>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 7 resolve to a member; any other index throws, and reordering the arms
		// changes which member an index names.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Point0, 
			4 => Point1, 
			5 => Point2, 
			6 => Normal, 
			7 => IsValid, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static new TriangleNormal __New()
	{
		// Hides the inherited static __New and returns a new, unbound instance.
		return new TriangleNormal();
	}
}
