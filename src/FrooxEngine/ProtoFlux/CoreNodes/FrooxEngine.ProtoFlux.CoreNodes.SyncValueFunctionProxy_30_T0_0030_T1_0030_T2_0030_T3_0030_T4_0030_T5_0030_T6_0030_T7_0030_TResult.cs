/*
 * Stands in the data model for a graph node that calls a function of type Func<T0, …, T7, TResult>
 * whose result is an unmanaged value. Its first four arguments come from value outputs, the next
 * two from object outputs, and the last two from value outputs again. Each proxy is bound to one
 * runtime node of the same generic shape in the global FrooxEngine.ProtoFlux.CoreNodes namespace,
 * held in TypedNodeInstance. That node is created by Instantiate or adopted by
 * AssociateInstanceInternal, and ClearInstance releases it. Position-based lookups for inputs,
 * outputs and synced members extend the base's numbering with this class's eight argument slots
 * and one result.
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
/// <typeparam name="T0">Arg0 type (unmanaged).</typeparam>
/// <typeparam name="T1">Arg1 type (unmanaged).</typeparam>
/// <typeparam name="T2">Arg2 type (unmanaged).</typeparam>
/// <typeparam name="T3">Arg3 type (unmanaged).</typeparam>
/// <typeparam name="T4">Arg4 type.</typeparam>
/// <typeparam name="T5">Arg5 type.</typeparam>
/// <typeparam name="T6">Arg6 type (unmanaged).</typeparam>
/// <typeparam name="T7">Arg7 type (unmanaged).</typeparam>
/// <typeparam name="TResult">The return type of the function (unmanaged).</typeparam>
[GenericTypes(GenericTypesAttribute.Group.C)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    /// <inheritdoc />
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    /// <summary>
    /// The underlying node instance that has been instantiated for this node.
    /// </summary>
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    /// <inheritdoc/>
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <inheritdoc />
    public override N Instantiate<N>()
    {
        // Only one runtime node per proxy is allowed. Calling this twice without ClearInstance in
        // between throws InvalidOperationException.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        // The node is recorded before the as-cast. An N the node doesn't convert to yields null,
        // yet the proxy still counts as instantiated.
        TypedNodeInstance = node;
        return node as N;
    }

    /// <inheritdoc/>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A node of any other type, including one with different type arguments, raises
        // ArgumentException and leaves the current instance in place. A matching node replaces any
        // instance already held, without the guard Instantiate uses.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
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
        // The base class gets the first chance at the index. On null, the remaining index is
        // local, so 0 to 7 select Arg0 to Arg7 in declaration order.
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
                // Too large: the index is reduced by this class's eight inputs and null is
                // returned. For example, 9 comes back as 1.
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
            // The sole added output is Result at local index 0. Any other value is reduced by one
            // before null is returned.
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
    /// Arg0 to Arg3, Arg6 and Arg7 reference value outputs, because T0 to T3, T6 and T7 are
    /// constrained to unmanaged. Arg4 and Arg5 reference object outputs.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    /// <summary>
    /// This output carries the function's return value. TResult is unmanaged, hence a value output.
    /// </summary>
    public NodeValueOutput<TResult> Result;
#pragma warning restore CS1574
#pragma warning restore CS0419
    /// <inheritdoc />
    public override string NodeName => "Function Proxy";

    /// <inheritdoc />
    protected override void InitializeSyncMembers()
    {
        // The base members must exist first. Until this method runs, every field declared here is
        // null.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        // Arg4's reference type differs from its neighbours'. Changing an argument's slot kind
        // means updating both its declaration and this line.
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <inheritdoc />
    public override ISyncMember GetSyncMember(int index)
    {
        // Synced members are numbered 0 to 4 for the base's persistent, updateOrder, EnabledField,
        // Next and Method, then 5 to 12 for Arg0 to Arg7, and 13 for Result. For example, index 9
        // returns Arg4.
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
            // Indexes below 0 or above 13 throw ArgumentOutOfRangeException.
            default: throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// The new proxy starts without a runtime node; TypedNodeInstance is null until it is
    /// instantiated or associated.
    /// </summary>
    public static SyncValueFunctionProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new();
}
