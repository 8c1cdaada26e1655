/*
 * Wraps an eight-argument asynchronous function node for the data model, wiring eight argument
 * inputs and one object Result to a runtime node with the same simple name. TypedNodeInstance
 * holds that runtime node once Instantiate creates it or AssociateInstanceInternal adopts one, and
 * ClearInstance releases it. Lookups of inputs, outputs and sync members list the base class's
 * entries before Arg0 to Arg7 and Result.
 */
using FrooxEngine;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using Elements.Core;
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.CoreNodes;
using ProtoFlux.CoreNodes.Shared;
using ProtoFlux.Nodes.FrooxEngine;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arg0 and Arg3 are wired through object outputs and the other six through value outputs, which is
/// why only those six type parameters carry the unmanaged constraint.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueWithObject)]
public class AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    // Each ArgN references another node's output that supplies argument N of the wrapped Func.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType
    {
        get
        {
            // The global:: prefix is needed because, within this namespace, FrooxEngine would
            // resolve to FrooxEngine.FrooxEngine and the simple name alone would mean this proxy.
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        }
    }

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate while a node is held throws rather than silently replacing it.
        // ClearInstance resets this.
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // as gives null rather than throwing when N is not a type the node converts to.
        return node as N;
    }

    // Adopts an existing runtime node. Any other node type throws ArgumentException before
    // TypedNodeInstance is touched.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount
    {
        get
        {
            // The 8 must equal the number of argument cases in GetInputInternal.
            return base.NodeInputCount + 8;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class resolves its own inputs first. After a miss, index 0 here means Arg0.
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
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
                // On a miss, the 8 arguments are subtracted so index stays relative for a later
                // lookup. For example, a relative index of 10 leaves as 2 with null returned.
                index -= 8;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        if (index == 0)
        {
            return Result;
        }
        // Relative index 0 is Result. Otherwise one is subtracted for this class's single output
        // and null signals the miss.
        index--;
        return null;
    }

    public override string NodeName
    {
        get
        {
            return "Async Function Proxy";
        }
    }

    protected override void InitializeSyncMembers()
    {
        // base.InitializeSyncMembers runs first so the base members exist alongside these fields.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are base members, 5 to 12 are Arg0 to Arg7, and 13 is Result. Anything
        // else throws ArgumentOutOfRangeException.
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
            case 13:
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Returns a new proxy without a runtime node. Instantiate or AssociateInstanceInternal binds
    // one later.
    public static AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }

}
