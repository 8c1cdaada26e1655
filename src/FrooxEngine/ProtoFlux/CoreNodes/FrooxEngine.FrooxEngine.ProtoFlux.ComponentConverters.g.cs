using System;
using System.Threading.Tasks;
using Elements.Core;
using Renderite.Shared;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux;
using FrooxEngine.Undo;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Realtime;
using ProtoFlux.Nodes.FrooxEngine.Physics;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.Store;
using Elements.Assets;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.ProtoFluxSignalParameters3)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task>>
where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged

{
    /// <summary>
    /// Async method proxy
    /// </summary>
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6>);

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6>)}");
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    /// <summary>
    /// Async method proxy
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var baseNode = base.GetInputInternal(ref index);
        if (baseNode is not null)
        {
            return baseNode;
        }
        switch (index)
        {
            case 0: {
                return Arg0;
            }
            case 1: {
                return Arg1;
            }
            case 2: {
                return Arg2;
            }
            case 3: {
                return Arg3;
            }
            case 4: {
                return Arg4;
            }
            case 5: {
                return Arg5;
            }
            case 6: {
                return Arg6;
            }
            default: {
                index -= 7;
                break;
            }
        }
        return null;
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override string NodeName => "Async Method Proxy";

    /// <summary>
    /// Async method proxy
    /// </summary>
    public AsyncMethodProxy_000C() {}

    /// <summary>
    /// Async method proxy
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new System.ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Async method proxy
    /// </summary>
    public static AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6>();
    }
}

[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.ProtoFluxSignalParameters3)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task>>
where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged

{
    /// <summary>
    /// Async method proxy
    /// </summary>
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7>);

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7>)}");
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    /// <summary>
    /// Async method proxy
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var baseNode = base.GetInputInternal(ref index);
        if (baseNode is not null)
        {
            return baseNode;
        }
        switch (index)
        {
            case 0: {
                return Arg0;
            }
            case 1: {
                return Arg1;
            }
            case 2: {
                return Arg2;
            }
            case 3: {
                return Arg3;
            }
            case 4: {
                return Arg4;
            }
            case 5: {
                return Arg5;
            }
            case 6: {
                return Arg6;
            }
            case 7: {
                return Arg7;
            }
            default: {
                index -= 8;
                break;
            }
        }
        return null;
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override string NodeName => "Async Method Proxy";

    /// <summary>
    /// Async method proxy
    /// </summary>
    public AsyncMethodProxy_000C() {}

    /// <summary>
    /// Async method proxy
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new System.ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Async method proxy
    /// </summary>
    public static AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}

[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.ProtoFluxSignalParameters3)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_000D<T0, T1, T2, T3> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, System.Threading.Tasks.Task>>
where T1 : unmanaged

{
    /// <summary>
    /// Async method proxy
    /// </summary>
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3>);

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3> TypedNodeInstance { get; private set; }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3>)}");
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 4;

    /// <summary>
    /// Async method proxy
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var baseNode = base.GetInputInternal(ref index);
        if (baseNode is not null)
        {
            return baseNode;
        }
        switch (index)
        {
            case 0: {
                return Arg0;
            }
            case 1: {
                return Arg1;
            }
            case 2: {
                return Arg2;
            }
            case 3: {
                return Arg3;
            }
            default: {
                index -= 4;
                break;
            }
        }
        return null;
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override string NodeName => "Async Method Proxy";

    /// <summary>
    /// Async method proxy
    /// </summary>
    public AsyncMethodProxy_000D() {}

    /// <summary>
    /// Async method proxy
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new System.ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Async method proxy
    /// </summary>
    public static AsyncMethodProxy_000D<T0, T1, T2, T3> __New()
    {
        return new AsyncMethodProxy_000D<T0, T1, T2, T3>();
    }
}

[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.ProtoFluxSignalParameters3)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_000D<T0, T1, T2, T3, T4> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, System.Threading.Tasks.Task>>
where T1 : unmanaged where T4 : unmanaged

{
    /// <summary>
    /// Async method proxy
    /// </summary>
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4>);

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4>)}");
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 5;

    /// <summary>
    /// Async method proxy
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var baseNode = base.GetInputInternal(ref index);
        if (baseNode is not null)
        {
            return baseNode;
        }
        switch (index)
        {
            case 0: {
                return Arg0;
            }
            case 1: {
                return Arg1;
            }
            case 2: {
                return Arg2;
            }
            case 3: {
                return Arg3;
            }
            case 4: {
                return Arg4;
            }
            default: {
                index -= 5;
                break;
            }
        }
        return null;
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override string NodeName => "Async Method Proxy";

    /// <summary>
    /// Async method proxy
    /// </summary>
    public AsyncMethodProxy_000D() {}

    /// <summary>
    /// Async method proxy
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new System.ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Async method proxy
    /// </summary>
    public static AsyncMethodProxy_000D<T0, T1, T2, T3, T4> __New()
    {
        return new AsyncMethodProxy_000D<T0, T1, T2, T3, T4>();
    }
}

[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.ProtoFluxSignalParameters3)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, System.Threading.Tasks.Task>>
where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged

{
    /// <summary>
    /// Async method proxy
    /// </summary>
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5>);

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5>)}");
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;

    /// <summary>
    /// Async method proxy
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var baseNode = base.GetInputInternal(ref index);
        if (baseNode is not null)
        {
            return baseNode;
        }
        switch (index)
        {
            case 0: {
                return Arg0;
            }
            case 1: {
                return Arg1;
            }
            case 2: {
                return Arg2;
            }
            case 3: {
                return Arg3;
            }
            case 4: {
                return Arg4;
            }
            case 5: {
                return Arg5;
            }
            default: {
                index -= 6;
                break;
            }
        }
        return null;
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override string NodeName => "Async Method Proxy";

    /// <summary>
    /// Async method proxy
    /// </summary>
    public AsyncMethodProxy_000D() {}

    /// <summary>
    /// Async method proxy
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
    }

    /// <summary>
    /// Async method proxy
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new System.ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Async method proxy
    /// </summary>
    public static AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5> __New()
    {
        return new AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5>();
    }
}
