/*
 * Stands in the data model for a graph node that calls a function of type Func<T0, …, T7, TResult>
 * and returns one unmanaged value. The proxy is tied to exactly one runtime node of the matching
 * type in the global FrooxEngine.ProtoFlux.CoreNodes namespace. InitializeSyncMembers creates
 * eight reference slots, one per argument, each pointing at another node's output, plus one value
 * output for the result. Instantiate or AssociateInstanceInternal records the runtime node in
 * TypedNodeInstance, which NodeInstance exposes, and ClearInstance empties it. GetInputInternal,
 * GetOutputInternal and GetSyncMember map positions to these members, with the base's members
 * first.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

#pragma warning disable CS0419
#pragma warning disable CS1574
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy node for a generic function (8-args) with 1-output.
/// </summary>
/// <typeparam name="T0">Arg0 type.</typeparam>
/// <typeparam name="T1">Arg1 type.</typeparam>
/// <typeparam name="T2">Arg2 type.</typeparam>
/// <typeparam name="T3">Arg3 type.</typeparam>
/// <typeparam name="T4">Arg4 type (unmanaged).</typeparam>
/// <typeparam name="T5">Arg5 type.</typeparam>
/// <typeparam name="T6">Arg6 type (unmanaged).</typeparam>
/// <typeparam name="T7">Arg7 type (unmanaged).</typeparam>
/// <typeparam name="TResult">The return type of the function (unmanaged).</typeparam>
[GenericTypes(GenericTypesAttribute.Group.C)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    /// <inheritdoc />
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    /// <summary>
    /// The underlying node instance that has been instantiated for this node.
    /// </summary>
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    /// <inheritdoc/>
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <inheritdoc />
    public override N Instantiate<N>()
    {
        // The guard lets each proxy own at most one runtime node. A second call throws until
        // ClearInstance has set TypedNodeInstance back to null.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        // The node is stored before the cast below. If N is a type the node can't convert to, the
        // caller gets null while the instance stays recorded, so ClearInstance is needed before
        // trying again.
        TypedNodeInstance = node;
        return node as N;
    }

    /// <inheritdoc/>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // This attaches a node created elsewhere. Unlike Instantiate, it does not check for an
        // existing instance, so it replaces one. Any other node type raises ArgumentException and
        // leaves TypedNodeInstance unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    /// <inheritdoc/>
    public override void ClearInstance() => TypedNodeInstance = null;
#pragma warning restore CS1574
#pragma warning restore CS0419

    /// <see cref="ProtoFlux.Core.INode.NodeInputCount"/>
    public override int NodeInputCount => base.NodeInputCount + 8;
    /// <see cref="ProtoFlux.Core.INode.NodeOutputCount"/>
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <inheritdoc/>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base's inputs are consulted first. When the base returns null, the switch treats the
        // index left in the ref parameter as local to this class, so 0 to 7 select Arg0 to Arg7.
        var node = base.GetInputInternal(ref index);
        if (node != null) return node;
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
            default:
                // Past this class's eight inputs, the index is reduced by eight before null is
                // returned. For example, a local index of 10 comes back as 2.
                index -= 8; 
                return null;
        }
    }
    /// <inheritdoc/>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var node = base.GetOutputInternal(ref index);
        if (node != null) return node;
        switch (index)
        {
            // Result is the only output this class adds. Local index 0 selects it, and any higher
            // index is reduced by one and yields null.
            case 0: return Result;
            default: 
                index -= 1; 
                return null;
        }
    }

#pragma warning disable CS0419
#pragma warning disable CS1574

    /// <summary>
    /// The sync member of the node, which contains the values that get serialized and synced over the network.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    /// <summary>
    /// Arg0 to Arg3 and Arg5 reference object outputs, while Arg4, Arg6 and Arg7 reference value
    /// outputs. This split matches the unmanaged constraints on T4, T6 and T7.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    /// <summary>
    /// This holds the function's return value. Because TResult is constrained to unmanaged, it is a
    /// value output.
    /// </summary>
    public NodeValueOutput<TResult> Result;
#pragma warning restore CS1574
#pragma warning restore CS0419
    /// <inheritdoc />
    public override string NodeName => "Function Proxy";

    /// <inheritdoc />
    protected override void InitializeSyncMembers()
    {
        // Base members are created first. The fields below stay null until this runs, so the
        // lookup methods would hand out null before then.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <inheritdoc />
    public override ISyncMember GetSyncMember(int index)
    {
        // Fixed numbering of every synced member: 0 to 4 are the base's members, 5 to 12 the
        // arguments in order, and 13 the result, 14 in all. Inserting a member shifts every later
        // number.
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
            // Any index outside 0 to 13, negative ones included, throws here.
            default: throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// The new proxy has no runtime node recorded; TypedNodeInstance stays null until Instantiate
    /// or AssociateInstanceInternal runs.
    /// </summary>
    public static SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new();
}
