/*
 * Wraps a runtime function-proxy node in a synced data-model component that has five argument
 * inputs and one result output. The runtime node lives in TypedNodeInstance after Instantiate
 * creates it or AssociateInstanceInternal adopts it, and ClearInstance empties it. Index-based
 * input and output lookups let the base class match first, then map the remaining index onto
 * Arg0–Arg4 or Result. The fields are null until InitializeSyncMembers runs.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Common_Types)]
public class SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T4 : unmanaged
{
    // T0 and T4 are constrained to unmanaged and so reference value outputs, while T1, T2 and T3
    // reference object outputs.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public NodeObjectOutput<TResult> Result;
    // global:: is required because the bare FrooxEngine name would resolve to the
    // FrooxEngine.FrooxEngine namespace that encloses this class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Repeated instantiation throws until ClearInstance resets the instance.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = node;
        // TypedNodeInstance is set before the cast, and as returns null if N doesn't match the
        // node type.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>;
        if (typedNode is not null)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        // A null or differently typed node throws here, and the stored instance stays unchanged.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Five added inputs, which must stay equal to the cases handled in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 5;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result;
        if ((result = base.GetInputInternal(ref index)) != null)
        {
            return result;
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
            case 4:
                return Arg4;
        }

        // Unmatched indices are lowered by five for the next lookup. For example, 7 becomes 2 and
        // the method returns null.
        index -= 5;
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput result;
        if ((result = base.GetOutputInternal(ref index)) != null)
        {
            return result;
        }

        // Result is at local index 0, and other indices lose one, so 5 becomes 4.
        if (index == 0)
        {
            return Result;
        }

        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncObjectFunctionProxy_000E()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // Inherited members are initialized before the argument references and Result.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Fixed positions: 0–4 are inherited, 5–9 are Arg0–Arg4 and 10 is Result. Any insertion shifts
    // the later numbers.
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
                return Arg4;
            case 10:
                return Result;
            default:
                // Indices outside 0–10 throw.
                throw new ArgumentOutOfRangeException();
        }
    }

    // Builds a fresh instance; new hides the inherited __New.
    public static new SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>();
    }
}
