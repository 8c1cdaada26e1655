/*
 * Wraps a five-argument runtime node typed by Func<T0..T4, Task<TResult>> for the data model, with
 * reference inputs Arg0 to Arg4 and an object output Result. Instantiate creates the one runtime
 * node, AssociateInstanceInternal attaches an existing one, and ClearInstance detaches it so it
 * can be set again. Inputs, outputs and sync members are found by index with the inherited members
 * first. The fields used there are assigned in InitializeSyncMembers.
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
public class AsyncObjectFunctionProxy_000F<
    T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
    where T4 : unmanaged
{
    /// <summary>
    /// Only T4 is unmanaged, so only Arg4 uses a value-output reference; T0 to T3 use object
    /// outputs.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    
    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// global:: reaches the runtime class in FrooxEngine.ProtoFlux.CoreNodes, which a bare
    /// FrooxEngine would miss from this nested namespace.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // An existing instance makes this throw, so ClearInstance must run first.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        INode node = TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>();
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        // Non-matching nodes and null throw instead of binding.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> instance)
            TypedNodeInstance = instance;
        else
            throw new ArgumentException($"Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>)?.ToString());
    }
    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// Five inputs, one for each of cases 0 to 4 below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 5;
    public override int NodeOutputCount => base.NodeOutputCount + 1;


    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs are tried first, then the offset selects an argument; for example, 4 gives
        // Arg4.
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
            default: 
                // Larger offsets lose five and return null; for example, 7 leaves 2.
                index -= 5;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var value = base.GetOutputInternal(ref index); if (value != null) return value;
        // Result sits at offset 0, and any other offset is reduced by one.
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Result = new NodeObjectOutput<TResult>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            // Inherited members use 0 to 4, Arg0 through Arg4 use 5 to 9, and Result uses 10;
            // anything beyond that throws.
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
            case 10: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Makes only the wrapper; call Instantiate for the runtime node.
    /// </summary>
    public static AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> __New()
        => new AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>() {  };
}
