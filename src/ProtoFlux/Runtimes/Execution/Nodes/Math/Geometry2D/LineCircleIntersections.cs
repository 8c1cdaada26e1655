/*
 * Wraps the runtime node
 * ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.LineCircleIntersections as a synchronized
 * component. It exposes four input references (a float2 Center, a float Radius and two float2 line
 * points) and three value outputs (an int count and two float2 points). Instantiate or
 * AssociateInstanceInternal binds one runtime node into TypedNodeInstance, and ClearInstance
 * releases it. GetInputInternal and GetOutputInternal first let the base class claim an index,
 * then map the remainder onto this class's members. GetSyncMember numbers the base's three members
 * before this class's seven fields.
 */
using System;


using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D;

/// <summary>
/// The string array is the menu path under which this node is listed.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 2D" })]
public class LineCircleIntersections : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	// Each input holds a reference to another node's value output rather than a value of its own;
	// InitializeSyncMembers creates the reference object.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>> Center;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Radius;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>> LinePoint0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>> LinePoint1;

	// Outputs are owned by this component and appear in the same order in GetOutputInternal and
	// GetSyncMember.
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<int> IntersectionCount;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float2> Intersection0;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float2> Intersection1;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.LineCircleIntersections);

	// Null until Instantiate or AssociateInstanceInternal runs, and null again after
	// ClearInstance.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.LineCircleIntersections TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws rather than replacing a node that is already bound, so a second call needs
	// ClearInstance first; the `as N` cast yields null when the new node is not an N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.LineCircleIntersections lineCircleIntersections = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.LineCircleIntersections();
		TypedNodeInstance = lineCircleIntersections;
		return lineCircleIntersections as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.LineCircleIntersections lineCircleIntersections = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.LineCircleIntersections;
		if (lineCircleIntersections != null)
		{
			TypedNodeInstance = lineCircleIntersections;
			return;
		}
		// Also reached when node is null, because `as` gives null both for null and for a wrong
		// type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.LineCircleIntersections));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The added 4 must equal the number of cases in GetInputInternal's switch, and each added
	// input also needs an entry in GetSyncMember.
	public override int NodeInputCount => base.NodeInputCount + 4;

	public override int NodeOutputCount => base.NodeOutputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// From here on, index is relative to this class's inputs: 0 Center, 1 Radius, 2
		// LinePoint0, 3 LinePoint1.
		switch (index)
		{
		case 0:
			return Center;
		case 1:
			return Radius;
		case 2:
			return LinePoint0;
		case 3:
			return LinePoint1;
		default:
			// On a miss the index is shifted past these four inputs so the caller can continue
			// counting; for example, 6 comes back as 2 together with null.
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
		switch (index)
		{
		case 0:
			return IntersectionCount;
		case 1:
			return Intersection0;
		case 2:
			return Intersection1;
		default:
			// The same shift applies to the three outputs, so 4 leaves as 1.
			index -= 3;
			return null;
		}
	}

	public LineCircleIntersections()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Runs first so the inherited members exist before this class's references and outputs are
		// created.
		base.InitializeSyncMembers();
		Center = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>>();
		Radius = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		LinePoint0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>>();
		LinePoint1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float2>>();
		IntersectionCount = new global::FrooxEngine.ProtoFlux.NodeValueOutput<int>();
		Intersection0 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float2>();
		Intersection1 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float2>();
	}

	// Indices 0 to 2 are the inherited members, followed by this class's fields in declaration
	// order; any other index, negative ones included, throws. Reordering the arms changes which
	// member each index names.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Center, 
			4 => Radius, 
			5 => LinePoint0, 
			6 => LinePoint1, 
			7 => IntersectionCount, 
			8 => Intersection0, 
			9 => Intersection1, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Hides the base class's static __New and returns a new instance whose TypedNodeInstance is
	// still null.
	public static new LineCircleIntersections __New()
	{
		return new LineCircleIntersections();
	}
}
