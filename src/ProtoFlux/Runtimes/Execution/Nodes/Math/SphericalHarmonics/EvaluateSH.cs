/*
 * Defines the synchronized, editable side of a generic ProtoFlux node whose runtime counterpart is
 * the EvaluateSH node in the execution runtime namespace. Two reference fields link to other
 * nodes' value outputs: a harmonics value of type S and a float3 direction. The node's own output
 * is a value of T. A runtime node is bound either by Instantiate or by AssociateInstanceInternal,
 * and ClearInstance releases it. The input count, the input lookup and the sync member table all
 * number the same two inputs by position.
 */
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics;
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics;

[GenericTypes(GenericTypesAttribute.Group.tCommon)]
[Grouping("Core.Math.SH.Evaluate")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Spherical Harmonics" })]
public class EvaluateSH<S, T>() : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>() where S : unmanaged, ISphericalHarmonics<T> where T : unmanaged, IEquatable<T>
{
    public SyncRef<INodeValueOutput<S>> SH;

    public SyncRef<INodeValueOutput<float3>> Direction;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.EvaluateSH<S, T>);

    // Forwards to the runtime node's static check, so that check decides which S and T pairs are
    // allowed, not this class.
    public new static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.EvaluateSH<S, T>.IsValidGenericType;

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.EvaluateSH<S, T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Calling this a second time without ClearInstance in between throws instead of replacing
        // the bound runtime node.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.EvaluateSH<S, T> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.EvaluateSH<S, T>();
        TypedNodeInstance = node;
        // The cast uses as, so if N is not a type the runtime node converts to, the caller gets
        // null even though TypedNodeInstance is already set.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.EvaluateSH<S, T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.EvaluateSH<S, T>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class resolves its own inputs first, and only a null result means index now
        // counts into this class's two inputs.
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        switch (index)
        {
            case 0:
                return SH;
            case 1:
                return Direction;
            default:
                // The index is past this class's inputs, so both are subtracted before null is
                // returned; for example, 3 leaves 1.
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Evaluate";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        SH = new SyncRef<INodeValueOutput<S>>();
        Direction = new SyncRef<INodeValueOutput<float3>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Slots 0 to 2 hold the inherited members and the inputs follow, so SH is 3 and Direction
        // is 4; any other index throws ArgumentOutOfRangeException.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => SH, 
            4 => Direction, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static new EvaluateSH<S, T> __New()
    {
        return new EvaluateSH<S, T>();
    }
}
