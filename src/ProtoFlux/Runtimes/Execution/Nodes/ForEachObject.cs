/*
 * Wraps the runtime ForEach node for any element type TElement over a collection TCollection that
 * enumerates it. It inherits Collection, Reverse and the LoopStart, LoopIteration, LoopFailed and
 * LoopEnd members from ForEach<TCollection,TElement>. It adds only the Element object output. One
 * runtime node is bound once and exposed through NodeInstance. Sync positions list the inherited
 * members first, with Element last at 9.
 */
using System;
using System.Collections.Generic;
using FrooxEngine;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
[Grouping("Core.ForEach")]
public class ForEachObject<TCollection,TElement> : ForEach<TCollection,TElement> where TCollection : IEnumerable<TElement>
{
    // Owned object output that other nodes link to; it is the only output this class adds.
    public NodeObjectOutput<TElement> Element;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ForEachObject<TCollection,TElement>);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.ForEachObject<TCollection,TElement> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Throws if a runtime node is already bound; otherwise it creates and stores one.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.ForEachObject<TCollection,TElement> node = new global::ProtoFlux.Runtimes.Execution.Nodes.ForEachObject<TCollection,TElement>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Accepts only the exact ForEachObject<TCollection,TElement> runtime type.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ForEachObject<TCollection,TElement> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ForEachObject<TCollection,TElement>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // One above the base count, matching the single case in GetOutputInternal.
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Base outputs come first. Local index 0 is Element, and higher values are lowered by one and
    // return null.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput baseResult = base.GetOutputInternal(ref index);
        if (baseResult is not null) return baseResult;
        switch (index)
        {
            case 0:
                return Element;
            default:
                index -= 1;
                return null;
        }
    }

    public override string NodeName => "ForEach";

    // Element is created after the inherited members, so GetSyncMember(9) returns null until this
    // runs.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Element = new NodeObjectOutput<TElement>();
    }

    // Positions 3 to 8 are members declared on the base loop type and 9 is Element. Other indexes
    // throw ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Collection;
            case 4: return Reverse;
            case 5: return LoopStart;
            case 6: return LoopIteration;
            case 7: return LoopFailed;
            case 8: return LoopEnd;
            case 9: return Element;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory returning this concrete type, hiding the base __New.
    public static new ForEachObject<TCollection,TElement> __New() => new ForEachObject<TCollection,TElement>();
}
