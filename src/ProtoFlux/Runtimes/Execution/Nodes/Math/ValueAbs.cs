/*
 * Wraps the generic runtime ValueAbs node for an unmanaged T as an engine component named Abs,
 * with one T input reference, N, and a T output. NodeType and IsValidGenericType both resolve to
 * the runtime node closed over the same T, so a ValueAbs<float> component maps to the runtime
 * ValueAbs<float>. One runtime instance is held at a time. Instantiate or
 * AssociateInstanceInternal sets it, and ClearInstance releases it.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[GenericTypes(GenericTypesAttribute.Group.Arithmetic)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Abs")]
[FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
public class ValueAbs<T> : ValueFunctionNode<ExecutionContext, T> where T : unmanaged
{
	public SyncRef<INodeValueOutput<T>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueAbs<>).MakeGenericType(typeof(T));

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueAbs<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueAbs<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		N val = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueAbs<T>()) as N;
		return val;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueAbs<T> valueAbs)
		{
			TypedNodeInstance = valueAbs;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueAbs<T>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// The base class is asked first. Only when it returns null is the index read here, where 0
	// means N; any other value is lowered by the one input this class adds before null is
	// returned, so 3 leaves as 2.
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

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "Abs";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<T>>();
    }

    // Members 0 to 2 are inherited and N is 3. Any other index, including a negative one, throws
    // ArgumentOutOfRangeException.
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

	public static ValueAbs<T> __New()
	{
		return new ValueAbs<T>();
	}
}
