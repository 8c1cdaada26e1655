/*
 * Wraps a seven-argument runtime ProtoFlux node in a data-model component, whose base proxy is
 * typed to a Func over T0 to T6 returning a Task. In AsyncMethodProxy_0061, T1 to T4 are
 * unmanaged, so Arg1 to Arg4 reference value outputs, while Arg0, Arg5 and Arg6 reference object
 * outputs. The component keeps one runtime node in TypedNodeInstance: Instantiate builds it,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance empties it so that
 * Instantiate may run again. Input and sync-member lookups list the arguments after the base
 * entries.
 */
#pragma warning disable CS0108

using System;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using System.Threading.Tasks;
using System.Collections.Frozen;
using Elements.Core;
using System.Runtime.CompilerServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Fives)]
public class AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
{
    // Returns the runtime AsyncMethodProxy_0061 in FrooxEngine.ProtoFlux.CoreNodes, with the same
    // type arguments used when creating or attaching the node.
    public override global::System.Type NodeType
    {
        get
        {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6>);
        }
    }

    // Written only by Instantiate and AssociateInstanceInternal, and cleared to null by
    // ClearInstance. The new modifier gives callers the concrete node type.
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    // The INode view of TypedNodeInstance, null whenever it is.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A held node makes this throw instead of being replaced. Clear the instance first.
        if (this.TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6>();
        this.TypedNodeInstance = node;
        // Because the node is stored before the as-cast, an N it does not convert to returns null
        // while the node stays held.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Accepts this runtime type or a subtype only. Null or any other node reaches the throw,
        // and the held node is unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6> typedInstance)
        {
            this.TypedNodeInstance = typedInstance;
            return;
        }

        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }


    #region Inputs
    public override int NodeInputCount
    {
        get
        {
            // Adds seven inputs, one for each slot handled in GetInputInternal; keep the two in
            // step.
            return base.NodeInputCount + 7;
        }
    }

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        // The base gets the first chance at the index. If it returns null, index refers to the
        // slots below.
        global::FrooxEngine.ISyncRef sync = base.GetInputInternal(ref index);
        if (sync != null)
            return sync;
        switch (index)
        {
            // Slots 0 to 6 correspond to Arg0 to Arg6 in order.
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default:
                // Past slot 6, index drops by 7 and null is returned, so a chained lookup
                // continues relative to later inputs. For example, local index 7 becomes 0.
                index -= 7;
                return null;
        }
    }
    #endregion

    public override string NodeName => "Async Method Proxy";
    // T0 has no unmanaged constraint, so Arg0 references an object output, unlike the four
    // arguments after it.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    // T5 and T6 are unconstrained, so they return to object outputs.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    protected override void InitializeSyncMembers()
    {
        // Base members first, then the argument references. The fields returned by GetSyncMember
        // are null until this runs.
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 map to base members and 5 to 11 to Arg0 through Arg6. Inserting a member
        // moves all later indices, and any index outside 0 to 11 throws.
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.Next;
            case 4: return this.Method;
            case 5: return this.Arg0;
            case 6: return this.Arg1;
            case 7: return this.Arg2;
            case 8: return this.Arg3;
            case 9: return this.Arg4;
            case 10: return this.Arg5;
            case 11: return this.Arg6;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // A static factory that hides the base __New and creates a new AsyncMethodProxy_0061
    // data-model instance.
    public static new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6>();
    }
}
