/*
 * Represents one asynchronous function node with seven parameters as synchronized data. Arg0 to
 * Arg6 reference the node outputs that feed each parameter, and Result carries the value the node
 * produces. A runtime node is either created by Instantiate or attached through
 * AssociateInstanceInternal, and ClearInstance drops it so another can be made. Index lookups for
 * inputs, outputs and sync members give the base class's members precedence and then map what
 * remains onto the members declared here.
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
public partial class AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
	where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    /// <summary>
    /// Connects to an object output because T4, unlike the other parameters, is not constrained to
    /// unmanaged.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// Names the runtime node type, the class of the same name outside this proxy's namespace,
    /// reached through the global:: path.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;


    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        // If the node cannot be cast to N, null is returned but TypedNodeInstance stays set, so a
        // later call still throws.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult> casted)
        {
            TypedNodeInstance = casted;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    /// <summary>
    /// Resetting the reference is what lets Instantiate or AssociateInstanceInternal succeed again.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }


    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class resolves its own inputs first and, through the ref parameter, leaves
        // index relative to the inputs declared here when it returns null.
        var element = base.GetInputInternal(ref index);
        if (element != null) return element;

        if (index == 0) return Arg0;
        if (index == 1) return Arg1;
        if (index == 2) return Arg2;
        if (index == 3) return Arg3;
        if (index == 4) return Arg4;
        if (index == 5) return Arg5;
        if (index == 6) return Arg6;
        // Seven local inputs are consumed on a miss; for example a remaining 9 leaves 2 for the
        // caller and null is returned.
        index -= 7;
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
		// Base members are set up first; before this runs Arg0 to Arg6 and Result are null, so
		// lookups would return null.
		base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }
#pragma warning restore CS0109
    /// <summary>
    /// Fixed order: five base members, then Arg0 to Arg6 at 5 to 11, then Result at 12; anything
    /// else throws.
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
            case 12: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }
    public static new AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncValueFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
