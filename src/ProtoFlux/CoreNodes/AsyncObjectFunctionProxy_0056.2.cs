using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.All)]
public class AsyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>
>>
#if NO_NULLABLE
#else
#nullable disable
#endif
 where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult
>);
#nullable enable

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance 
    { 
        get; 
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult
 > typed) {
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult
>)?.ToString());
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }


    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseInput = base.GetInputInternal(ref index);
        if (baseInput != null)
            return baseInput;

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
        index -= 8;
        return null;
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var baseInput = base.GetOutputInternal(ref index);
        if (baseInput != null)
            return baseInput;
        switch (index)
        {
            case 0: return Result;
        }
        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeValueOutput<T0>
>();
        this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        this.Arg3 = new SyncRef<INodeValueOutput<T3>
>();
        this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<INodeValueOutput<T5>
>();
        this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        this.Arg7 = new SyncRef<INodeValueOutput<T7>
>();
        this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }


    public override ISyncMember GetSyncMember(int index)
    {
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
            case 12: return this.Arg7;
            case 13: return this.Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }
    public static new AsyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult
> __New()
    {
        return new AsyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7, TResult
    >(); }
}
