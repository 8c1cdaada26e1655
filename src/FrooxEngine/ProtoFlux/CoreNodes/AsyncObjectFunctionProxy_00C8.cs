/*
 * Data-model proxy for an eight-argument asynchronous function node whose delegate returns
 * Task<TResult>. Arguments 0, 1, 2, 4 and 5 are wired to value outputs and carry unmanaged
 * constraints, while arguments 3, 6 and 7 are wired to object outputs. The Result output exposes
 * the function's value. A runtime node is attached either by Instantiate, which creates it, or by
 * AssociateInstanceInternal, which accepts an existing one, and ClearInstance detaches it.
 * Index-based lookups of inputs, outputs and sync members place this class's members after the
 * base class's members.
 */
#pragma warning disable CS0105
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
using Elements.Core;
using System.Runtime.CompilerServices;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using Elements.Assets;
using System.Runtime;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Objects)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    /// <summary>
    /// Synced references to the upstream outputs that supply the eight delegate parameters, one
    /// reference per parameter.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    /// <summary>
    /// Object output for the TResult produced by the delegate's task.
    /// </summary>
    public NodeObjectOutput<TResult> Result;
    /// <summary>
    /// global:: is required because, within this namespace, FrooxEngine would bind to
    /// FrooxEngine.FrooxEngine and miss the runtime node type with the same simple name.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    /// <summary>
    /// Null until a runtime node is created or associated; the new modifier hides the base member
    /// with a concrete type.
    /// </summary>
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        // Refuses to create a second runtime node; ClearInstance must run before Instantiate can
        // succeed again.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        // The instance is stored even when the cast to N fails and null is returned.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only this exact node type; a mismatch throws ArgumentException without changing
        // TypedNodeInstance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        // Releases the runtime node so NodeInstance becomes null and a new one can be
        // instantiated.
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Input and output counts extend the base counts by eight arguments and one result.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base sees the index first through ref; on a null return, the remaining index picks
        // Arg0 to Arg7 directly.
        ISyncRef func = base.GetInputInternal(ref index);
        if (func != null)
            return func;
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
                // When none of the eight matches, the index is moved past them and null is
                // returned; for example, 9 leaves 1 for a further lookup.
                index -= 8;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput func = base.GetOutputInternal(ref index);
        if (func != null)
            return func;
        // Only index 0 maps to Result; otherwise the index drops by one, so 2 becomes 1, and null
        // is returned.
        if (index == 0)
            return Result;
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members first, then each SyncRef and the output, so lookups never return an
        // unassigned field.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 return the base members, 5 to 12 return Arg0 to Arg7, 13 returns Result,
        // and any other value throws ArgumentOutOfRangeException.
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            case 12: return Arg7;
            case 13: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Static factory, hiding the inherited __New, that creates a proxy of this closed generic
    /// type.
    /// </summary>
    public static new AsyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
