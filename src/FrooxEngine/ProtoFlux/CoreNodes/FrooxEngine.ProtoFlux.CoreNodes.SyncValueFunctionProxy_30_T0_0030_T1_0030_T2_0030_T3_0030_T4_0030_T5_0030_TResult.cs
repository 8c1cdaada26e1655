/*
 * Stands in the data model for a graph node that calls a six-argument function of type Func<T0, …,
 * T5, TResult> and produces one unmanaged result. Arguments 0 to 3 are read from value outputs and
 * arguments 4 and 5 from object outputs, matching which type parameters are constrained to
 * unmanaged. A single runtime node of the same generic shape from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace is kept in TypedNodeInstance. That node is set by
 * Instantiate or AssociateInstanceInternal and cleared by ClearInstance. Positional lookups add
 * six inputs and one output after the base's own.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

#pragma warning disable CS0419
#pragma warning disable CS1574
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy node for a generic function (6-args) with 1-output.
/// </summary>
/// <typeparam name="T0">Arg0 type (unmanaged).</typeparam>
/// <typeparam name="T1">Arg1 type (unmanaged).</typeparam>
/// <typeparam name="T2">Arg2 type (unmanaged).</typeparam>
/// <typeparam name="T3">Arg3 type (unmanaged).</typeparam>
/// <typeparam name="T4">Arg4 type.</typeparam>
/// <typeparam name="T5">Arg5 type.</typeparam>
/// <typeparam name="TResult">The return type of the function (unmanaged).</typeparam>
[GenericTypes(GenericTypesAttribute.Group.C)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
    /// <inheritdoc />
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, TResult>);

    /// <summary>
    /// The underlying node instance that has been instantiated for this node.
    /// </summary>
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    /// <inheritdoc/>
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <inheritdoc />
    public override N Instantiate<N>()
    {
        // Each proxy creates at most one runtime node. Another call throws until ClearInstance has
        // run.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, TResult>();
        // The node is stored before being cast to N. A cast that fails returns null while the
        // proxy remains instantiated.
        TypedNodeInstance = node;
        return node as N;
    }

    /// <inheritdoc/>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Adopts an existing runtime node and replaces any node already held. A node of another
        // type throws ArgumentException and changes nothing.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, TResult> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, TResult>));
    }

    /// <inheritdoc/>
    public override void ClearInstance() => TypedNodeInstance = null;
#pragma warning restore CS1574
#pragma warning restore CS0419

    /// <see cref="ProtoFlux.Core.INode.NodeInputCount"/>
    public override int NodeInputCount => base.NodeInputCount + 6;
    /// <see cref="ProtoFlux.Core.INode.NodeOutputCount"/>
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <inheritdoc/>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base resolves its own inputs first. On null, the remaining index is local: 0 to 3
        // are the value-output arguments and 4 and 5 the object-output ones.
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
            default:
                // Indexes past the six arguments are reduced by six and answered with null. For
                // example, 8 becomes 2.
                index -= 6; 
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
            // Local index 0 is Result, the only added output. Others are reduced by one and yield
            // null.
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
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    /// <summary>
    /// Arg0 to Arg3 reference value outputs since T0 to T3 are unmanaged. Arg4 and Arg5, whose
    /// types are unconstrained, reference object outputs.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    /// <summary>
    /// This carries the function's return value. TResult's unmanaged constraint makes it a value
    /// output.
    /// </summary>
    public NodeValueOutput<TResult> Result;
#pragma warning restore CS1574
#pragma warning restore CS0419
    /// <inheritdoc />
    public override string NodeName => "Function Proxy";

    /// <inheritdoc />
    protected override void InitializeSyncMembers()
    {
        // The base's members are created before the arguments. All fields below stay null until
        // this call.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <inheritdoc />
    public override ISyncMember GetSyncMember(int index)
    {
        // Synced members are numbered 0 to 4 for the base's persistent, updateOrder, EnabledField,
        // Next and Method, then 5 to 10 for Arg0 to Arg5, then 11 for Result. For example, index 9
        // gives Arg4.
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
            // Indexes outside 0 to 11 throw ArgumentOutOfRangeException.
            default: throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// The new proxy has no runtime node; TypedNodeInstance remains null until one is instantiated
    /// or associated.
    /// </summary>
    public static SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, TResult> __New() => new();
}
