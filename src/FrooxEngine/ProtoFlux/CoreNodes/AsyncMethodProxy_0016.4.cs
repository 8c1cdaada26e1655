/*
 * Wraps an eight-argument asynchronous method proxy node for the data model, tying each argument
 * input to another node's output with a synchronized reference. The runtime node comes from
 * Instantiate, which creates it, or from AssociateInstanceInternal, which binds one made
 * elsewhere. It stays in TypedNodeInstance until ClearInstance sets the property to null. Input
 * lookups let the base class claim its indices first, then map the rest onto Arg0 to Arg7.
 * Sync-member lookups use fixed slots, with the inherited members ahead of the arguments.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Elements.Core;
using Elements.Quantity;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
/// <summary>
/// Value outputs are used for T0, T3, T5, T6 and T7, the unmanaged-constrained parameters, and
/// object outputs for T1, T2 and T4; changing a constraint means changing the matching field type.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Any)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Each ArgN refers to the output feeding argument N of the delegate; all eight start empty in
    // InitializeSyncMembers.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    public override N Instantiate<N>()
    {
        // Creating a second runtime node without ClearInstance in between throws.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        // TypedNodeInstance is set even when the cast to N fails and null is returned.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // Only the exact eight-argument node type with the same generic arguments is accepted;
        // anything else throws and the stored node is kept.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight argument inputs follow the base inputs.
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base handles the index first; a non-null result belongs to the base.
        ISyncRef b = base.GetInputInternal(ref index);
        if (b != null)
        {
            return b;
        }
        // The index now counts from Arg0; for example, a local index of 5 returns Arg5.
        switch (index)
        {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            case 3:
                return Arg3;
            case 4:
                return Arg4;
            case 5:
                return Arg5;
            case 6:
                return Arg6;
            case 7:
                return Arg7;
            default:
                // Indices past Arg7 are reduced by eight and null is returned, so a deriving class
                // can count from zero; a local index of 10 becomes 2.
                index -= 8;
                return null;
        }
    }

    // Shared with the other arities, so it does not identify the argument count.
    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Inherited members take slots 0 to 4 and the arguments take 5 to 12, so Arg7 is slot 12;
        // the numbering is positional, so inserting a member shifts every later index.
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Next;
            case 4:
                return Method;
            case 5:
                return Arg0;
            case 6:
                return Arg1;
            case 7:
                return Arg2;
            case 8:
                return Arg3;
            case 9:
                return Arg4;
            case 10:
                return Arg5;
            case 11:
                return Arg6;
            case 12:
                return Arg7;
            default:
                // Any index outside 0 to 12 throws.
                throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // Builds a new wrapper only; the runtime node is attached later by Instantiate or
    // AssociateInstanceInternal.
    public static AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
