/*
 * Represents one asynchronous function node with eight parameters as synchronized data. Each of
 * Arg0 to Arg7 references the output of another node supplying a parameter, and Result holds the
 * computed value. Instantiate creates the runtime node and AssociateInstanceInternal binds one
 * that already exists; both are blocked or replaced only through ClearInstance. Every index lookup
 * consults the base class before the members here, which sit after the base entries in a fixed
 * order.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using Renderite.Shared;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;


[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public partial class AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    /// <summary>
    /// T4 carries no unmanaged constraint, so this input links to an object output rather than a
    /// value output.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// Refers to the runtime node class, which shares this proxy's name but lives in
    /// FrooxEngine.ProtoFlux.CoreNodes.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;


    public override N Instantiate<N>()
    {
        // Guards against creating a second runtime node while one is held; ClearInstance must run
        // first.
        if (TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // The cast uses as, so an N the node cannot be converted to yields null even though the
        // node is already recorded.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult> casted)
        {
            TypedNodeInstance = casted;
            return;
        }
        // Reached for null or any other node type; the current instance is not changed.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }


    /// <summary>
    /// Eight inputs, Arg0 to Arg7, follow the base class's count; GetInputInternal must handle the
    /// same number.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class sees the index first and, on a miss, leaves it by reference relative to
        // the members here.
        var element = base.GetInputInternal(ref index);
        if (element != null) return element;

        if (index == 0) return Arg0;
        if (index == 1) return Arg1;
        if (index == 2) return Arg2;
        if (index == 3) return Arg3;
        if (index == 4) return Arg4;
        if (index == 5) return Arg5;
        if (index == 6) return Arg6;
        if (index == 7) return Arg7;
        // Removes the eight local slots on a miss, so a remaining 10 becomes 2 and null is
        // returned, while 7 returned Arg7.
        index -= 8;
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var element = base.GetOutputInternal(ref index);
        if (element != null) return element;

        // One local output: a remaining 0 gives Result, and any other value is reduced by one and
        // yields null.
        if (index == 0) return Result; 
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";
#pragma warning disable CS0109 
    protected override void InitializeSyncMembers()
    {
		// Base members first; Arg0 to Arg7 and Result stay null until the lines below run.
		base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }
#pragma warning restore CS0109
    /// <summary>
    /// Indices 0 to 4 are base members and 5 to 13 are Arg0 to Arg7 then Result, so 12 is Arg7;
    /// other values throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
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
    /// Returns a new proxy through a hidden base __New; no runtime node is created.
    /// </summary>
    public static new AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
