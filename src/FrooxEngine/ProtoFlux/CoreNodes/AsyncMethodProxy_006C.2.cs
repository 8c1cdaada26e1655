/*
 * Defines the wrapper for an eight-argument async method proxy node that returns a Task, with each
 * delegate parameter fed by a synchronized reference to another node's output. T0, T1, T4 and T7
 * are unmanaged and link to value outputs, and the other four link to object outputs. The runtime
 * node is bound through Instantiate or AssociateInstanceInternal, held in TypedNodeInstance, and
 * released by ClearInstance. Input lookup defers to the base class before reaching the arguments,
 * and sync member lookup lists the inherited members ahead of them.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System.Runtime.CompilerServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T4 : unmanaged
    where T7 : unmanaged
{
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7>);
    /// <summary>
    /// This is null until Instantiate or AssociateInstanceInternal runs and again after
    /// ClearInstance, and NodeInstance passes that null through.
    /// </summary>
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // If a node is already bound, this throws rather than replacing it, so the existing
        // instance is never silently dropped.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = node;
        // N is only a view of the new node: if the cast fails, the caller gets null, but the node
        // is still recorded.
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A node of the wrong type, or this proxy with different type arguments, raises an
        // ArgumentException and leaves TypedNodeInstance unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7> typedNode) TypedNodeInstance = typedNode;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    /// <summary>
    /// This adds exactly the eight argument slots to the base count and must stay in step with the
    /// switch below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base inputs are resolved first; a null result means the index fell beyond them and
        // now selects among this class's arguments, starting at 0 for Arg0.
        ISyncRef input = base.GetInputInternal(ref index);
        if (input is not null) return input;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            case 7: return Arg7;
            default:
                // For an index that none of the eight slots match, 8 is removed so an outer caller
                // can keep resolving; an incoming 9 becomes 1, with null returned.
                index -= 8;
                return null;
        }
    }
    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base members must exist before the argument references are added, and Arg0 to Arg7
        // are then created in order.
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // The inherited members persistent, updateOrder, EnabledField, Next and Method use 0 to 4,
        // which shifts Arg0 to 5 and Arg7 to 12, and anything outside 0 to 12 throws.
        return index switch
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
            12 => Arg7,
            _ => throw new global::System.ArgumentOutOfRangeException(),
        };
    }
}
