/*
 * Represents one asynchronous function node with five parameters as synchronized data. Arg0 to
 * Arg4 reference the outputs that feed each parameter, and Result exposes the value produced. A
 * runtime node is created by Instantiate or attached by AssociateInstanceInternal, and
 * ClearInstance releases it. Inputs, outputs and sync members are looked up by index, with base
 * class entries first and the members here after them.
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
public partial class AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
	where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
{

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    /// <summary>
    /// The only input linked to an object output, because T4 is the one parameter not constrained
    /// to unmanaged.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// The global:: path names the runtime node class of the same name, not this proxy.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;


    public override N Instantiate<N>()
    {
        // Prevents a second runtime node while TypedNodeInstance is set.
        if (TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = node;
        // Null comes back when N cannot hold the node, yet the node is already recorded.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, TResult> casted)
        {
            TypedNodeInstance = casted;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, TResult>));
    }

    public override void ClearInstance()
    {
        // After this, Instantiate or AssociateInstanceInternal can set a new instance.
        TypedNodeInstance = null;
    }


    public override int NodeInputCount => base.NodeInputCount + 5;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class handles its own inputs first and leaves index relative to Arg0 on a miss.
        var element = base.GetInputInternal(ref index);
        if (element != null) return element;

        if (index == 0) return Arg0;
        if (index == 1) return Arg1;
        if (index == 2) return Arg2;
        if (index == 3) return Arg3;
        if (index == 4) return Arg4;
        // Five local inputs are consumed on a miss, so a remaining 6 becomes 1 and null is
        // returned.
        index -= 5;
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
		// Base members are set up first, and these fields stay null until this runs.
		base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Result = new NodeValueOutput<TResult>();
    }
#pragma warning restore CS0109
    /// <summary>
    /// Five base members at 0 to 4, then Arg0 to Arg4 at 5 to 9 and Result at 10; inserting a
    /// member shifts every later index.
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
            case 10: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Hides a base __New and returns a fresh proxy, not a runtime node.
    /// </summary>
    public static new AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, TResult> __New() => new AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, TResult>();
}
