/*
 * Data-model wrapper for a four-argument runtime node whose delegate is Func<T0..T3,
 * Task<TResult>>. No type parameter is constrained, so every argument and the result use object
 * outputs. It owns one runtime instance at a time through Instantiate, AssociateInstanceInternal
 * and ClearInstance. It resolves inputs, outputs and sync members by index after the inherited
 * ones, using fields that InitializeSyncMembers assigns.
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
public class AsyncObjectFunctionProxy_000F<
    T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>>
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, TResult>);
    /// <summary>
    /// Null until Instantiate or AssociateInstanceInternal assigns it; NodeInstance returns the
    /// same value.
    /// </summary>
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        INode node = TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, TResult>();
        // If N is incompatible, null comes back even though TypedNodeInstance is already set.
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        // Only this runtime type or a subclass binds; other nodes and null throw.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, TResult> instance)
            TypedNodeInstance = instance;
        else
            throw new ArgumentException($"Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, TResult>)?.ToString());
    }
    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// Four inputs over the base, matching cases 0 to 3 below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 4;
    public override int NodeOutputCount => base.NodeOutputCount + 1;


    protected override ISyncRef GetInputInternal(ref int index)
    {
        // When the base returns null, the offset picks an argument; for example, 3 gives Arg3.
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
            default: 
                // Other offsets lose four before null is returned; for example, 6 leaves 2.
                index -= 4;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var value = base.GetOutputInternal(ref index); if (value != null) return value;
        // Offset 0 is Result, and other offsets lose one.
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // Until this body runs, the four argument fields and Result are null, so the index lookups
        // would return null for them.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Result = new NodeObjectOutput<TResult>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            // Inherited members take 0 to 4, Arg0 through Arg3 take 5 to 8, and Result is 9; any
            // other index throws.
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Creates only the wrapper; the runtime node still needs Instantiate.
    /// </summary>
    public static AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, TResult> __New()
        => new AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, TResult>() {  };
}
