/*
 * Mirrors a ProtoFlux function-proxy node whose delegate takes seven arguments and returns an
 * unmanaged TResult, and exposes that node as synced data-model members. Instantiate creates the
 * runtime node, or AssociateInstanceInternal attaches an existing one, and ClearInstance detaches
 * it. NodeInstance is only non-null in between. T1, T4 and T5 are constrained to unmanaged and
 * bind to value outputs, while T0, T2, T3 and T6 bind to object outputs. The input, output and
 * sync-member lookups place this class's members after the base class's, and must keep the order
 * set in InitializeSyncMembers.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group) 3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_004D<T0,T1,T2,T3,T4,T5,T6,TResult> : 
    DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T1 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    // Without global::, FrooxEngine.ProtoFlux.CoreNodes would resolve through
    // FrooxEngine.FrooxEngine and point at this proxy class, not at the runtime node type.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_004D<T0,T1,T2,T3,T4,T5,T6,TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_004D<T0,T1,T2,T3,T4,T5,T6,TResult>? TypedNodeInstance { get; private set; }

    // This yields null until a node is instantiated or associated, and again after ClearInstance;
    // the ! only suppresses the nullable warning.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance!;

    public override N Instantiate<N>()
    {
        // Each proxy holds one node, so a repeat call throws until ClearInstance runs.
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_004D<T0,T1,T2,T3,T4,T5,T6,TResult>();
        TypedNodeInstance = node;
        // The node is stored before the as-cast, so a mismatched N yields null while the node
        // stays attached.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_004D<T0,T1,T2,T3,T4,T5,T6,TResult> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_004D<T0,T1,T2,T3,T4,T5,T6,TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var baseRef = base.GetInputInternal(ref index);
        if (baseRef is not null)
            return baseRef;
        switch (index)
        {
            case 0: return this.Arg0;
            case 1: return this.Arg1;
            case 2: return this.Arg2;
            case 3: return this.Arg3;
            case 4: return this.Arg4;
            case 5: return this.Arg5;
            case 6: return this.Arg6;
            // Beyond Arg6, index is lowered by the seven inputs declared here and null is
            // returned, so a derived override counts from its own first input; for example, 8
            // arriving here leaves as 1.
            default: index-=7; return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
    {
        var baseOutput = base.GetOutputInternal(ref index);
        if (baseOutput is not null)
            return baseOutput;
        // Result is the only output added here, at relative index 0; any other index is passed
        // back reduced by one.
        if (index == 0)
            return this.Result;
        index-=1;
        return null;
    }

    // T0 carries no unmanaged constraint, so Arg0 references an object output rather than a value
    // output.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Indices 0 to 4 are inherited members, 5 to 11 are Arg0 to Arg6 and 12 is Result, and any
    // other index throws; keep this aligned with InitializeSyncMembers.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent, 
        1 => updateOrder, 
        2 => EnabledField, 
        3 => Next, 
        4 => Method, 
        5 => Arg0, 
        6 => Arg1, 
        7 => Arg2, 
        8 => Arg3, 
        9 => Arg4, 
        10 => Arg5, 
        11 => Arg6, 
        12 => Result, 
        _ => throw new ArgumentOutOfRangeException()
    };

    // This static factory hides the base __New and returns a fresh proxy of this closed generic
    // type.
    public new static SyncValueFunctionProxy_004D<T0,T1,T2,T3,T4,T5,T6,TResult> __New() => new SyncValueFunctionProxy_004D<T0,T1,T2,T3,T4,T5,T6,TResult>();
}
