/*
 * Wraps a runtime function-proxy node in a synced data-model component that has eight argument
 * inputs and one result output. TypedNodeInstance holds the runtime node, either one Instantiate
 * created or one AssociateInstanceInternal adopted, until ClearInstance clears it. Input and
 * output lookups share a flat index with the base class, which answers first, and the remaining
 * index selects Arg0–Arg7 or Result. Every field here is null until InitializeSyncMembers has run.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Common_Types)]
public class SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    // Arguments whose type is constrained to unmanaged (T1, T4, T5, T6, T7) reference value
    // outputs, and T0, T2 and T3 reference object outputs.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    // Result is the only output and is answered at local output index 0.
    public NodeObjectOutput<TResult> Result;
    // The global:: prefix keeps this name from resolving inside FrooxEngine.FrooxEngine and
    // pointing back at this component class instead of the runtime node.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // This guard makes instantiation one-shot: call ClearInstance before creating another
        // node.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // The node is kept even when the as cast yields null because N doesn't match.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (typedNode is not null)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        // Any node that is not exactly this generic runtime type, or is null, throws here and
        // leaves the stored instance as it was.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    // Only the reference is dropped; the sync fields and their links stay as they are.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // This must equal the case count in GetInputInternal, which is eight.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base class consumes its own slots through the ref index first, and local indices 0–7
    // then map to Arg0–Arg7.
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
            case 6:
                return Arg6;
            case 7:
                return Arg7;
        }

        // An index that is not matched is reduced by eight so a later lookup can continue from it.
        // For example, 10 becomes 2 and null is returned.
        index -= 8;
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput result;
        if ((result = base.GetOutputInternal(ref index)) != null)
        {
            return result;
        }

        // The single local output sits at 0, and other indices drop by one, so 4 leaves as 3 with
        // null.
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
        // Base members are created before the eight argument references and the output.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // The positions are fixed: 0–4 are inherited members, 5–12 are Arg0–Arg7 and 13 is Result.
    // Adding a member changes the index of every member after it.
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
                return Arg6;
            case 12:
                return Arg7;
            case 13:
                return Result;
            default:
                // Indices below 0 or above 13 throw.
                throw new ArgumentOutOfRangeException();
        }
    }

    // Creates a new instance through the parameterless constructor; new hides the inherited
    // factory of the same name.
    public static new SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
