/*
 * Wraps the runtime cross-product node as a synchronized component with two float3 inputs, A and
 * B, and a float3 result. Instantiate or AssociateInstanceInternal fills TypedNodeInstance, and
 * ClearInstance empties it. GetInputInternal and GetSyncMember then reach the input references by
 * index, with this class's entries placed after those of the base class.
 */
using System;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Cross")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class Cross_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float3>
{
	public SyncRef<INodeValueOutput<Elements.Core.float3>> A;
	public SyncRef<INodeValueOutput<Elements.Core.float3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Cross_Float3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Cross_Float3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Only one runtime instance may be held at a time, so ClearInstance must run before another
	// call. The new node is stored before the cast to N. If N does not fit the runtime type, the
	// cast returns null but the instance stays set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Cross_Float3 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Cross_Float3();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Cross_Float3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Cross_Float3)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must match the two cases GetInputInternal answers beyond the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		default:
			// An index past B is reduced by this class's two inputs before null is returned, so an
			// index of 5 goes back to the caller as 3.
			index -= 2;
			return null;
		case 0:
			return A;
		case 1:
			return B;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "×<br><size=25%>(cross product)";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<Elements.Core.float3>>();
		B = new SyncRef<INodeValueOutput<Elements.Core.float3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cross_Float3 __New()
	{
		return new Cross_Float3();
	}
}
