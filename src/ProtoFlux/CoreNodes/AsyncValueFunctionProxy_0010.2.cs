/*
 * Represents one asynchronous function node with six parameters as synchronized data. Arg0 to Arg5
 * each reference another node's output that feeds a parameter, and Result is the value the node
 * exposes. Instantiate builds the matching runtime node, or AssociateInstanceInternal binds an
 * existing one, and ClearInstance releases it. Input, output and sync-member lookups place the
 * base class's entries first, then these members in a fixed order.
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
public partial class AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
	where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where TResult : unmanaged
{

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    /// <summary>
    /// Arg4 is the only input linked to an object output, matching T4, which alone has no unmanaged
    /// constraint; the other inputs read value outputs.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// The global:: prefix picks the runtime node class of the same name in
    /// FrooxEngine.ProtoFlux.CoreNodes, not this proxy.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;


    public override N Instantiate<N>()
    {
        // Allows one runtime node per proxy: a second call throws until ClearInstance resets the
        // reference.
        if (TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = node;
        // The node is stored before the cast, so if N cannot hold it the caller gets null while
        // the proxy still counts as instantiated.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult> casted)
        {
            TypedNodeInstance = casted;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }


    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var element = base.GetInputInternal(ref index);
        if (element != null) return element;

        if (index == 0) return Arg0;
        if (index == 1) return Arg1;
        if (index == 2) return Arg2;
        if (index == 3) return Arg3;
        if (index == 4) return Arg4;
        if (index == 5) return Arg5;
        // Reached only when the base class did not claim the index. Subtracting the six local
        // inputs leaves the remainder for a caller, so a remaining 8 becomes 2 and yields null,
        // while a remaining 4 returned Arg4.
        index -= 6;
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var element = base.GetOutputInternal(ref index);
        if (element != null) return element;

        if (index == 0) return Result; 
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";
#pragma warning disable CS0109 
    protected override void InitializeSyncMembers()
    {
		base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Result = new NodeValueOutput<TResult>();
    }
#pragma warning restore CS0109
    /// <summary>
    /// Indices 0 to 4 are base members and 5 onward the fields here, so 9 is Arg4 and 11 is Result;
    /// inserting a member shifts every later index.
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
            case 11: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Hides a base __New and returns a fresh, uninitialized proxy, not a runtime node.
    /// </summary>
    public static new AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult> __New() => new AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult>();
}
