/*
 * Wraps a runtime node whose delegate type is Func<T0..T6, Task<TResult>> as a synced data-model
 * component with seven argument references and one result output. Instantiate creates the single
 * runtime instance, AssociateInstanceInternal adopts an existing one, and ClearInstance drops it
 * so that either can run again. Inputs, outputs and sync members are located by index, inherited
 * ones first. InitializeSyncMembers must run before those lookups, because the fields are null
 * until then.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using Elements.Assets;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.DataModel;
using ProtoFlux.CoreNodes;
using System.Runtime.CompilerServices;

#pragma warning disable 0618
//Nodes that have been explicitly marked [Obsolete] are being pregenerated.
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Magic)]
public class AsyncObjectFunctionProxy_000E<
    T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
    where T0 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
{
    /// <summary>
    /// Unmanaged parameters (T0, T4 to T6) take INodeValueOutput references, and unconstrained ones
    /// (T1 to T3) take INodeObjectOutput references.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    
    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// global:: is needed because, inside FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, a bare
    /// FrooxEngine resolves to the nested namespace instead of the runtime node's namespace.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        INode node = TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult>();
        // The instance is stored before the cast, so if it does not convert to N the caller gets
        // null while TypedNodeInstance stays set.
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        // Any other node type, including null, throws with the expected type name.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
            TypedNodeInstance = instance;
        else
            throw new ArgumentException($"Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }
    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;


    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Once the base returns null, index is an offset into this class's arguments; for example,
        // 2 gives Arg2.
        var value = base.GetInputInternal(ref index); if (value != null) return value;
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
                // Past Arg6 the offset drops by seven so a caller can keep searching; for example,
                // 9 leaves 2.
                index -= 7;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var value = base.GetOutputInternal(ref index); if (value != null) return value;
        // Result is the first output after the inherited ones, and any other offset drops by one.
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            // Indices 0 to 4 are inherited members, 5 to 11 map to Arg0 through Arg6, and 12 is
            // Result; anything else throws.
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
            case 12: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Creates only the wrapper; the runtime node still comes from Instantiate.
    /// </summary>
    public static AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        => new AsyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult>() {  };
}
