/*
 * Wraps a runtime function-proxy node in a synced data-model component that has six argument
 * inputs and one result output. The runtime node is kept in TypedNodeInstance, set once by
 * Instantiate or by AssociateInstanceInternal and cleared by ClearInstance. Lookups by input or
 * output index go to the base class first, and only the leftover index is matched against
 * Arg0–Arg5 or Result. InitializeSyncMembers creates these fields, so they must not be read before
 * it runs.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Common_Types)]
public class SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    // Unmanaged-constrained argument types (T1, T4, T5) get value-output references, and T0, T2
    // and T3 get object-output references.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public NodeObjectOutput<TResult> Result;
    // Without global:: this name would bind, from inside FrooxEngine.FrooxEngine, to this class
    // itself instead of the runtime node.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // The call throws when a node is already held, so ClearInstance has to come first.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = node;
        // The instance is saved before casting, and the as cast yields null instead of an
        // exception when N doesn't fit.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult>;
        if (typedNode is not null)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        // This is reached for null or for any node of another type, and TypedNodeInstance is not
        // touched.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Six extra inputs, kept in step with the six cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base class inspects the ref index first, and what remains picks Arg0–Arg5 at positions
    // 0–5.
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
            case 5:
                return Arg5;
        }

        // Indices beyond the six local slots are shifted down by six. For example, 8 becomes 2 and
        // null tells the caller to keep looking.
        index -= 6;
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput result;
        if ((result = base.GetOutputInternal(ref index)) != null)
        {
            return result;
        }

        // Only local index 0 names Result, and any other index drops by one, so 2 becomes 1.
        if (index == 0)
        {
            return Result;
        }

        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncObjectFunctionProxy_000D()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // The base call comes first so inherited members exist before this class adds its own.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // The order is fixed: 0–4 are inherited, 5–10 are Arg0–Arg5 and 11 is Result. Inserting a
    // member renumbers everything after it.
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
                return Arg5;
            case 11:
                return Result;
            default:
                // Any index outside 0–11 throws.
                throw new ArgumentOutOfRangeException();
        }
    }

    // A static factory that returns a new instance; new hides the base __New.
    public static new SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
