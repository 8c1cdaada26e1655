/*
 * Synced engine-side wrapper for the runtime node of the same name, with one float Position input
 * and a float result. Instantiate creates the runtime node once per binding,
 * AssociateInstanceInternal accepts an existing one, and ClearInstance drops it so Instantiate may
 * run again. Its display name is "Simplex 1D", and its grouping string is shared with the 2D, 3D
 * and 4D nodes.
 */
using System;
using System.Runtime.InteropServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Core;
using FrooxEngine.ProtoFlux.CoreNodes;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;

using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random;

[GroupingAttribute("Core.Math.Noise.Simplex")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Random")]
public class SimplexNoise_1D : ValueFunctionNode<ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float>> Position;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.SimplexNoise_1D);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.SimplexNoise_1D TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Thrown while TypedNodeInstance is still set.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.SimplexNoise_1D obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.SimplexNoise_1D();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.SimplexNoise_1D simplexNoise_1D = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.SimplexNoise_1D;
		if (simplexNoise_1D != null)
		{
			TypedNodeInstance = simplexNoise_1D;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.SimplexNoise_1D)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Only one input is added to the base count.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// After the base returns null, index 0 is Position.
		if (index == 0)
		{
			return Position;
		}
		// Any other index is lowered by one, e.g. 1 leaves as 0, and null is returned.
		index--;
		return null;
	}

	public override string NodeName => "Simplex 1D";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Base members are set up first, and Position is null until this runs.
		Position = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// 3 is Position; indices outside 0 to 3 throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Position, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static new SimplexNoise_1D __New()
	{
		return new SimplexNoise_1D();
	}
}
