/*
 * Wraps a seven-argument asynchronous method proxy node for the data model, linking each argument
 * input to another node's output through a synchronized reference. Instantiate creates the runtime
 * node, or AssociateInstanceInternal binds an existing one. Either way it is kept in
 * TypedNodeInstance until ClearInstance clears it. Input lookups and sync-member lookups first let
 * the base class claim its own slots, then map the rest onto Arg0 to Arg6 in order.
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
/// T0, T3, T5 and T6 carry the unmanaged constraint and their arguments read from value outputs;
/// T1, T2 and T4 read from object outputs, so a constraint and its field type must be changed
/// together.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Any)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Each ArgN refers to the output supplying argument N of the delegate and starts as an empty
    // reference from InitializeSyncMembers.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    public override N Instantiate<N>()
    {
        // Only one runtime node is allowed per wrapper; call ClearInstance before instantiating
        // again.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = instance;
        // The instance is already stored, so an N that does not match yields null while later
        // calls still throw.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // Nodes of a different type, such as another arity, are refused and TypedNodeInstance is
        // left as it was.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven argument inputs are appended after the base inputs.
    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // A non-null result from the base means the index named one of the base's inputs.
        ISyncRef b = base.GetInputInternal(ref index);
        if (b != null)
        {
            return b;
        }
        // The index is now relative to Arg0; a local index of 6 returns Arg6.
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
            default:
                // Past the last argument the index drops by seven and null is returned, so a
                // deriving class sees its own indices from zero; a local index of 9 becomes 2.
                index -= 7;
                return null;
        }
    }

    // All arities share this display name, so the name alone does not tell how many arguments a
    // node takes.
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
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Slots 0 to 4 are inherited members and the arguments occupy 5 to 11, so Arg0 is slot 5
        // and Arg6 is slot 11.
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
            default:
                // Any index below 0 or above 11 throws.
                throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // Returns a fresh wrapper with no runtime node attached; Instantiate or
    // AssociateInstanceInternal supplies one later.
    public static AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new AsyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6>();
    }
}
