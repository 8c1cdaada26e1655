/*
 * Wraps a runtime function-proxy node in a synced data-model component that has four argument
 * inputs and one result output. TypedNodeInstance holds the runtime node from Instantiate or
 * AssociateInstanceInternal until ClearInstance sets it back to null. Input and output lookups
 * share a running index with the base class, which answers first, and the remaining index selects
 * Arg0–Arg3 or Result. InitializeSyncMembers must run before the fields are used.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Common_Types)]
public class SyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>> where T0 : unmanaged
{
    // Only T0 is constrained to unmanaged and references a value output; T1, T2 and T3 reference
    // object outputs.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public NodeObjectOutput<TResult> Result;
    // global:: stops the name from resolving through the enclosing FrooxEngine.FrooxEngine
    // namespace to this class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Instantiating twice throws unless ClearInstance runs in between.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = node;
        // The node is stored before the cast, and the result is null when N isn't compatible.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult>;
        if (typedNode is not null)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        // A null node or a node of any other type throws, and the current instance is left as it
        // was.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Four inputs added to the inherited count, matching GetInputInternal's four cases.
    public override int NodeInputCount => base.NodeInputCount + 4;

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
        }

        // Leftover indices drop by four. For example, 6 becomes 2 and null is returned so the
        // lookup can continue elsewhere.
        index -= 4;
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput result;
        if ((result = base.GetOutputInternal(ref index)) != null)
        {
            return result;
        }

        // Local index 0 is Result, and other indices are reduced by one before null is returned.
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
        // Base members come first, and then the four argument references and Result are created.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Fixed numbering: 0–4 are inherited, 5–8 are Arg0–Arg3 and 9 is Result. Indices outside 0–9
    // throw.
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

    // Returns a new instance; new hides the base class's __New.
    public static new SyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult> __New()
    {
        return new SyncObjectFunctionProxy_000E<T0, T1, T2, T3, TResult>();
    }
}
