/*
 * Synced engine-side wrapper for the runtime node of the same name, taking a float4 Position and
 * producing a float, shown as "Simplex 4D". Binding goes through Instantiate, which builds the
 * runtime node only when none is bound, or through AssociateInstanceInternal, which accepts only a
 * node castable to the runtime type; ClearInstance unbinds. The input and the sync members are
 * reached through index lookups.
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
public class SimplexNoise_4D : ValueFunctionNode<ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float4>> Position;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.SimplexNoise_4D);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.SimplexNoise_4D TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// ClearInstance must run before a second call, or this throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.SimplexNoise_4D obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.SimplexNoise_4D();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.SimplexNoise_4D simplexNoise_4D = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.SimplexNoise_4D;
		if (simplexNoise_4D != null)
		{
			TypedNodeInstance = simplexNoise_4D;
			return;
		}
		// Reached for null or for any node not of the runtime type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.SimplexNoise_4D)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs take precedence over Position.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Position;
		}
		// Past Position the index drops by one, e.g. 1 leaves as 0, and null is returned.
		index--;
		return null;
	}

	public override string NodeName => "Simplex 4D";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Created only after base initialization, so it is null before.
		Position = new SyncRef<INodeValueOutput<float4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// 3 is Position; any index outside 0 to 3 throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Position, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static new SimplexNoise_4D __New()
	{
		// Returns a fresh wrapper with no runtime node bound.
		return new SimplexNoise_4D();
	}
}
