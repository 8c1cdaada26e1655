/*
 * Links a seven-argument method proxy in the data model, with delegate shape Action<T0..T6>, to
 * its runtime node of the same type arguments. Each argument is a synchronized reference to
 * another node's output. T0 and T3 through T6 are unmanaged and use value outputs; T1 and T2 use
 * object outputs. A runtime node is either created by Instantiate or attached by
 * AssociateInstanceInternal, and it stays in TypedNodeInstance until ClearInstance.
 * GetInputInternal and GetSyncMember both place the seven arguments after the members the base
 * class already numbers.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Actions)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6>);
    // This is the single runtime node behind this proxy, also exposed untyped through
    // NodeInstance. Null means unbound.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;

    public override N Instantiate<N>()
    {
        // This guard makes Instantiate usable once per binding, and ClearInstance resets it.
        // Association does not pass through this check.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = node;
        // The field is assigned before the `as` cast, so a mismatched N yields null to the caller
        // even though a node is now bound.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Null fails the pattern test as well, so both null and a wrongly typed node end in the
        // ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6> castedNode)
        {
            TypedNodeInstance = castedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The added 7 must equal the number of local cases in GetInputInternal, or indices near the
    // end will resolve to null.
    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base gets first claim on the index. A null result hands the index to the switch,
        // which reads it as zero-based over Arg0 to Arg6.
        var result = base.GetInputInternal(ref index);
        if (result is not null) return result;

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default:
                // An index past the seven arguments is reduced by seven and null is returned. For
                // example, 9 becomes 2 for any caller that continues the search.
                index -= 7;
                break;
        }

        return null;
    }

    public override string NodeName => "Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
    }

    // Arguments begin at index 5 after persistent, updateOrder, EnabledField, Next and Method.
    // Arg6 is 11, and larger values throw ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Next,
        4 => Method,
        5 => Arg0,
        6 => Arg1,
        7 => Arg2,
        8 => Arg3,
        9 => Arg4,
        10 => Arg5,
        11 => Arg6,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6>();
    }
}
