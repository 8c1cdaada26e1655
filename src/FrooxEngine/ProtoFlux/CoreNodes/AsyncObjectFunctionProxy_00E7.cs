/*
 * Backs a ProtoFlux node in the data model: it wraps the runtime node
 * `global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E7` with the same type
 * arguments, for an async method taking eight arguments and returning Task<TResult>. Eight sync
 * references bind the method arguments to other nodes' outputs, and one object output carries the
 * result. The base class addresses members by flat index, and this class maps its own inputs and
 * output after the base class's. A runtime instance is bound either by Instantiate or by
 * AssociateInstanceInternal, and ClearInstance must run before Instantiate can succeed again.
 */
using System;
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.CoreLib.Async;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T3 and T4 must be unmanaged because they feed the value-output references Arg3 and Arg4; the
/// other arguments and TResult use object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.G3)]
public class AsyncObjectFunctionProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T3 : unmanaged where T4 : unmanaged
{
    // The argument references are declared in the order used for input indices 0 to 7 and for sync
    // member indices 5 to 12.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    // Result is the only output this class adds; it is local output index 0.
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one instance can be created; a second call throws until ClearInstance resets the
        // property.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        // If N is not a type the new node converts to, this returns null while TypedNodeInstance
        // stays set.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A null or differently typed node fails the pattern match and leads to the
        // ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class gets the index first; once it returns null, index counts from this
        // class's first input, so 0 yields Arg0.
        ISyncRef iSyncRef = base.GetInputInternal(ref index);
        if (iSyncRef != null)
        {
            return iSyncRef;
        }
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
        }
        // On a miss the eight local inputs are subtracted; for example, 10 becomes 2 for any
        // lookup that continues past this class.
        index -= 8;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            // Any other index is reduced by this class's single output, so 3 becomes 2.
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    // The constructor does nothing; the fields are created in InitializeSyncMembers.
    public AsyncObjectFunctionProxy_00E7()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // Base members are created before the arguments and Result.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are base members, 5 to 12 are Arg0 to Arg7 and 13 is Result; any other
        // index throws. Reordering these changes which member each index reaches.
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
            13 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    // Static factory that uses the parameterless constructor.
    public static AsyncObjectFunctionProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_00E7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
