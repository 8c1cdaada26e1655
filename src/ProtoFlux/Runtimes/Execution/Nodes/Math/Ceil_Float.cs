/*
 * Wraps one runtime node that reads a float through N and returns a float. TypedNodeInstance is
 * set by creation in Instantiate or by binding in AssociateInstanceInternal, and cleared by
 * ClearInstance. GetInputInternal and GetSyncMember resolve indices by counting the base members
 * first and then N.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[GroupingAttribute("Core.Math.Ceil")]
public class Ceil_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
    // Reference to the float output of the connected node. It is not set by the constructor but by
    // InitializeSyncMembers.
    public SyncRef<INodeValueOutput<float>> N;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guards the single-instance rule until ClearInstance is called.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float();
        TypedNodeInstance = node;
        // N is the type parameter here; a type that does not fit gives null.
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Binds only a node of exactly this runtime type; null or anything else throws below.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float match)
        {
            TypedNodeInstance = match;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float));
    }
    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var syncRef = base.GetInputInternal(ref index);
        if (syncRef != null) return syncRef;

        // Used only when the base found no input. 0 maps to N, and any other index drops by one
        // before null is returned.
        if (index == 0) return N;
        index -= 1;
        return null;
    }
    public override string NodeName => "Ceil";


    public Ceil_Float()
    {

    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<float>>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Index order must match the members: three base members, then N as 3.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => N,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
    public static Ceil_Float __New()
    {
        // Creates the wrapper through the empty constructor.
        return new Ceil_Float();
    }
}
