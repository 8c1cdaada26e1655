/*
 * Represents one asynchronous function node with five parameters as synchronized data, where both
 * the first and last parameters are read from object outputs. Arg0 to Arg4 reference the outputs
 * feeding each parameter, and Result exposes the produced value. Instantiate creates the runtime
 * node or AssociateInstanceInternal binds one, and ClearInstance releases it. Index lookups defer
 * to the base class first, then map onto the members here in declaration order.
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
public partial class AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
	where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
{

    /// <summary>
    /// T0 has no unmanaged constraint, so this input links to an object output.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    /// <summary>
    /// T4 is also unconstrained and likewise reads an object output; T1 to T3 read value outputs.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// Names the runtime node class that shares this name in FrooxEngine.ProtoFlux.CoreNodes.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;


    public override N Instantiate<N>()
    {
        // Only one runtime node is allowed until ClearInstance runs.
        if (TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = node;
        // With as, an incompatible N gives null while the node stays recorded.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, TResult> casted)
        {
            TypedNodeInstance = casted;
            return;
        }
        // Null or a different node type throws here without changing the current instance.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }


    public override int NodeInputCount => base.NodeInputCount + 5;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class resolves its own inputs first and, on a miss, leaves index relative to
        // Arg0.
        var element = base.GetInputInternal(ref index);
        if (element != null) return element;

        if (index == 0) return Arg0;
        if (index == 1) return Arg1;
        if (index == 2) return Arg2;
        if (index == 3) return Arg3;
        if (index == 4) return Arg4;
        // On a miss the five local inputs are subtracted, so a remaining 7 becomes 2 and null is
        // returned.
        index -= 5;
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var element = base.GetOutputInternal(ref index);
        if (element != null) return element;

        // A remaining 0 gives Result; anything else loses one and yields null.
        if (index == 0) return Result; 
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";
#pragma warning disable CS0109 
    protected override void InitializeSyncMembers()
    {
		// These fields are null until this runs, after the base members are set up.
		base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Result = new NodeValueOutput<TResult>();
    }
#pragma warning restore CS0109
    /// <summary>
    /// Indices 0 to 4 are base members, 5 to 9 are Arg0 to Arg4, and 10 is Result.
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
            // Arg4 at index 9 is the second object-linked input.
            case 9: return Arg4;
            case 10: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Returns a new proxy, not a runtime node.
    /// </summary>
    public static new AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, TResult> __New() => new AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, TResult>();
}
