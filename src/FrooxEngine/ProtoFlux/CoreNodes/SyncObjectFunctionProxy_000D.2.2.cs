/*
 * Wraps a runtime function-proxy node in a synced data-model component that has seven argument
 * inputs and one result output. Instantiate creates the runtime node, or AssociateInstanceInternal
 * adopts an existing one, and either way it is held in TypedNodeInstance until ClearInstance drops
 * it. Input and output lookups take a flat index that the base class sees first; the rest is
 * mapped onto Arg0–Arg6 or Result. InitializeSyncMembers must run before any of these fields are
 * read.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Common_Types)]
public class SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    // Arguments whose type is constrained to unmanaged (T1, T4, T5, T6) reference value outputs,
    // and the others (T0, T2, T3) reference object outputs.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public NodeObjectOutput<TResult> Result;
    // The global:: prefix is required because, inside namespace
    // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, an unqualified FrooxEngine.ProtoFlux.CoreNodes
    // name would resolve to this class instead of the runtime node type.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult>);
    // It is null until Instantiate or AssociateInstanceInternal sets it, and null again after
    // ClearInstance; NodeInstance returns the same object as INode.
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second call without ClearInstance in between throws rather than replacing the node
        // already held.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        // The node is stored before the cast. If N isn't compatible with the node type, the as
        // cast returns null instead of throwing.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult>;
        if (typedNode is not null)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        // A node of any other type, including null, ends here with ArgumentException and leaves
        // TypedNodeInstance unchanged.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // This adds seven inputs to the inherited ones, matching the seven cases in GetInputInternal,
    // so the two must change together.
    public override int NodeInputCount => base.NodeInputCount + 7;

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
            case 5:
                return Arg5;
            case 6:
                return Arg6;
        }

        // An index past this class's slots is made relative to whatever follows. For example, 9
        // becomes 2 and null is returned.
        index -= 7;
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput result;
        if ((result = base.GetOutputInternal(ref index)) != null)
        {
            return result;
        }

        // After the base call, 0 is this class's only output. Any other index is reduced by one
        // and null is returned, so 3 becomes 2.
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
        // Inherited members are created first, and the fields below stay null until this method
        // runs.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // This is a fixed numbering of every synced member: 0–4 are inherited, 5–11 are Arg0–Arg6 and
    // 12 is Result. Inserting a member shifts every later index.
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
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory that returns a fresh instance through the parameterless constructor; new
    // hides the base class's __New.
    public static new SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
