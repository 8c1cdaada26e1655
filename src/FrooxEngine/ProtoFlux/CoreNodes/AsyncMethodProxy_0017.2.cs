/*
 * Wraps a six-argument asynchronous method proxy node for the data model, in which each argument
 * input refers to another node's output through a synchronized reference. Instantiate creates the
 * runtime node, or AssociateInstanceInternal binds an existing one. TypedNodeInstance holds it
 * until ClearInstance empties it. Input lookups let the base class resolve its own indices before
 * mapping the rest onto Arg0 to Arg5. Sync-member lookups put the inherited members in slots 0 to
 * 4 and the arguments after them.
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
/// Here T0 has no unmanaged constraint, so Arg0 reads from an object output; only T3 and T5 are
/// constrained, and only Arg3 and Arg5 read from value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Any)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>> where T3 : unmanaged where T5 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Each ArgN refers to the output feeding argument N of the delegate; all six start empty in
    // InitializeSyncMembers.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public override N Instantiate<N>()
    {
        // Instantiating twice without ClearInstance in between throws.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = instance;
        // The node is stored before the cast, so a mismatched N returns null while the wrapper
        // still counts as instantiated.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // Nodes of any other type, such as the variant whose first parameter is unmanaged, are
        // refused and nothing is stored.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Six argument inputs follow those of the base.
    public override int NodeInputCount => base.NodeInputCount + 6;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base resolves the index first; a non-null result is a base input.
        ISyncRef b = base.GetInputInternal(ref index);
        if (b != null)
        {
            return b;
        }
        // The index counts from Arg0 here, so a local index of 4 returns Arg4.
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
            default:
                // Past Arg5 the index drops by six and null is returned, so a deriving class sees
                // its own indices from zero; a local index of 8 becomes 2.
                index -= 6;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Slots 0 to 4 are inherited members and the arguments take slots 5 to 10, so Arg2 is slot
        // 7.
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
            default:
                // Any index outside 0 to 10 throws.
                throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // Returns a new wrapper only; the runtime node comes later from Instantiate or
    // AssociateInstanceInternal.
    public static AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5> __New()
    {
        return new AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5>();
    }
}
