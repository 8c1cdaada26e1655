/*
 * Provides the four-argument overload of SyncValueFunctionProxy_0007, set apart from the
 * three-argument version by generic arity. It stands for the node type of the same name in
 * FrooxEngine.ProtoFlux.CoreNodes. T0 to T2 are unconstrained and wired through object outputs,
 * while T3 and TResult are unmanaged and use value outputs. A single node reference is created by
 * Instantiate, attached by AssociateInstanceInternal and cleared by ClearInstance. Indexed lookups
 * let the base class consume the ref index first, and GetSyncMember places Arg0 to Arg3 at
 * positions 5 to 8 and Result at 9.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using static global::FrooxEngine.ProtoFlux.ProtoFluxHelper;
using FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Four-argument function proxy. The unmanaged constraint on T3 is what makes Arg3 a value-output
/// reference.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.NumericValue)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0007<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>>
    where T3 : unmanaged
    where TResult : unmanaged
{
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, TResult>);

    /// <summary>
    /// The node instance. Doesn't have to be of <see cref="T:ProtoFlux.Core.ProtoFluxNode" />.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// The proxy creates its node once; a second call throws until ClearInstance. The returned cast
    /// to N is null if N does not fit, even though the node is stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// Only a node of this four-argument type or a subclass is accepted; anything else throws
    /// ArgumentException naming the expected type.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, TResult>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0007<T0, T1, T2, T3, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Four inputs beyond the base count; this number must stay equal to the cases in
    /// GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 4;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }

        switch (index)
        {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            case 3:
                return Arg3;
            default:
                // Reduces an out-of-range remaining index by the four local slots; for example, 6
                // becomes 2, and null tells the caller nothing matched here.
                index -= 4;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }

        // Only remaining index 0 is local, and it returns Result.
        if (index == 0)
        {
            return Result;
        }

        index -= 1;
        return null;
    }

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    /// <summary>
    /// A value-output reference, because T3 is constrained to unmanaged; Arg0 to Arg2 above use
    /// object outputs.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_0007()
    {
    }

    /// <summary>
    /// Runs after the base initialization and creates Arg0 to Arg3 and then Result; the lookups
    /// return null for these members until then.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Inherited members take positions 0 to 4, Arg0 to Arg3 take 5 to 8, and Result takes 9. An
    /// index outside 0 to 9 throws ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Next;
            case 4:
                return Method;
            case 5:
                return Arg0;
            case 6:
                return Arg1;
            case 7:
                return Arg2;
            case 8:
                return Arg3;
            case 9:
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Returns a new proxy made with the parameterless constructor.
    /// </summary>
    public static SyncValueFunctionProxy_0007<T0, T1, T2, T3, TResult> __New()
    {
        return new SyncValueFunctionProxy_0007<T0, T1, T2, T3, TResult>();
    }
}
