/*
 * Wraps the runtime node SphereForTangentLine, which has no value result of its own. It reads
 * three float3 references (a line point, a line direction and a sphere center) and publishes a
 * float3 TangentPoint and a float Radius. Here Radius is an output, whereas in the neighbouring
 * sphere and circle nodes it is an input. Instantiate or AssociateInstanceInternal binds a runtime
 * node into TypedNodeInstance, and ClearInstance unbinds it. Input and output lookups shift their
 * index past this class's members when they miss, and GetSyncMember orders inputs before outputs.
 */
using System;


using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 3D" })]
public class SphereForTangentLine : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	// The two line inputs come before SphereCenter, in the same order used by GetInputInternal and
	// GetSyncMember.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> LinePoint;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> LineDirection;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> SphereCenter;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3> TangentPoint;

	// An output, so nothing can be wired into it; it is exposed at output index 1 after
	// TangentPoint.
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<float> Radius;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.SphereForTangentLine);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.SphereForTangentLine TypedNodeInstance { get; private set; }

	// Null whenever no runtime node is bound.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Reached on a second Instantiate while a runtime node is still bound.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.SphereForTangentLine sphereForTangentLine = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.SphereForTangentLine();
		TypedNodeInstance = sphereForTangentLine;
		return sphereForTangentLine as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A successful cast binds the given node even if one is already held.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.SphereForTangentLine sphereForTangentLine = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.SphereForTangentLine;
		if (sphereForTangentLine != null)
		{
			TypedNodeInstance = sphereForTangentLine;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D.SphereForTangentLine));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three inputs, matching cases 0 to 2 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 3;

	// Two outputs, matching cases 0 and 1 in GetOutputInternal.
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
			return LinePoint;
		case 1:
			return LineDirection;
		case 2:
			return SphereCenter;
		default:
			// A miss shifts the index past the three inputs, so 5 comes back as 2.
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
			return TangentPoint;
		case 1:
			return Radius;
		default:
			// A miss shifts the index past the two outputs, so 2 comes back as 0.
			index -= 2;
			return null;
		}
	}

	public SphereForTangentLine()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are set up first, then three references and two output objects.
		base.InitializeSyncMembers();
		LinePoint = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		LineDirection = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		SphereCenter = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		TangentPoint = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3>();
		Radius = new global::FrooxEngine.ProtoFlux.NodeValueOutput<float>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// 3 to 5 are the inputs and 6 and 7 the outputs; 8 and above, or negative values, throw
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => LinePoint, 
			4 => LineDirection, 
			5 => SphereCenter, 
			6 => TangentPoint, 
			7 => Radius, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static new SphereForTangentLine __New()
	{
		// Hides the base factory and returns a new instance whose TypedNodeInstance is null.
		return new SphereForTangentLine();
	}
}
