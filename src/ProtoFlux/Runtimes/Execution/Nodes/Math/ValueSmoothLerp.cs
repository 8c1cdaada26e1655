/*
 * Holds the synchronized side of a node shown as "Smooth Lerp", generic over an unmanaged T. Its
 * Input and Speed members come from SmoothLerpBase and are not declared here. This class adds only
 * the binding to the runtime node of the same-named ProtoFlux.Runtimes type and the slot order of
 * sync members.
 */
using System;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[GenericTypes(GenericTypesAttribute.Group.Math)]
[Grouping("Engine.Math.SmoothLerp")]
public class ValueSmoothLerp<T> : SmoothLerpBase<T> where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueSmoothLerp<T>);

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueSmoothLerp<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueSmoothLerp<T> TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance throws, so only one runtime node is held at a
		// time.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueSmoothLerp<T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueSmoothLerp<T>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueSmoothLerp<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Only the matching runtime type is accepted. Anything else throws, and the current
		// instance is kept.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueSmoothLerp<T>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Smooth Lerp";

	// Adds no members of its own, so only base creation runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Slots 3 and 4 return the inherited Input and Speed, in that order. Indices outside 0–4
	// throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			4 => Speed, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ValueSmoothLerp<T> __New()
	{
		return new ValueSmoothLerp<T>();
	}
}
