/*
 * Wraps the runtime Tan_Float4 node as a synchronized engine component with one float4 input
 * reference, N, and a float4 value output. The component holds at most one runtime instance at a
 * time. Instantiate creates it, AssociateInstanceInternal adopts an existing one, and
 * ClearInstance drops it so either can run again. Inputs are reached by index through
 * GetInputInternal. Sync members are reached through GetSyncMember, whose order puts the three
 * inherited members before N.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
[Grouping("Core.Math.Tan")]
public class Tan_Float4 : ValueFunctionNode<ExecutionContext, float4>
{
	public SyncRef<INodeValueOutput<float4>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Tan_Float4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Tan_Float4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if an instance is already held. The new node is stored before the as-cast, so if it
	// cannot be cast to N the call returns null but the instance stays held.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		N val = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Tan_Float4()) as N;
		return val;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A null node fails this type test as well, so it also ends in the ArgumentException
		// below.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Tan_Float4 tan_Float)
		{
			TypedNodeInstance = tan_Float;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Tan_Float4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must equal the number of cases GetInputInternal answers, which here is the single N.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return N;
		default:
			index -= 1;
			return null;
		}
	}

	public override string NodeName => "Tan";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<float4>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => N,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

	public static Tan_Float4 __New()
	{
		return new Tan_Float4();
	}
}
