/*
 * Mirrors a ProtoFlux function-proxy node whose delegate takes seven arguments and returns an
 * unmanaged TResult, and exposes that node as synced data-model members. Instantiate creates the
 * runtime node, or AssociateInstanceInternal binds an existing one, and ClearInstance drops it.
 * NodeInstance is only non-null in between. Arguments constrained to unmanaged (T0, T1, T4, T5)
 * are wired to value outputs, and T2, T3 and T6 to object outputs. The input, output and
 * sync-member lookups all put this class's members after the base class's, so their orders must
 * match InitializeSyncMembers.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group) 3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,TResult> : 
    DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    // Without global::, FrooxEngine.ProtoFlux.CoreNodes would resolve through this
    // FrooxEngine.FrooxEngine namespace and name the proxy itself instead of the runtime node
    // type.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,TResult>? TypedNodeInstance { get; private set; }

    // This yields null until a node is instantiated or associated, and again after ClearInstance;
    // the ! only suppresses the nullable warning.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance!;

    public override N Instantiate<N>()
    {
        // A proxy holds one node, so repeat calls throw until ClearInstance runs.
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,TResult>();
        TypedNodeInstance = node;
        // TypedNodeInstance is set before the as-cast, so a mismatched N returns null even though
        // the node is kept.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,TResult> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,TResult>)?.ToString());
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
            // Beyond Arg6, index is lowered by the seven inputs declared here before null is
            // returned, letting a derived override count from its own first input; for example, 9
            // arriving here leaves as 2.
            default: index-=7; return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
    {
        var baseOutput = base.GetOutputInternal(ref index);
        if (baseOutput is not null)
            return baseOutput;
        // Result is the one output added here, at relative index 0; any other index is returned
        // reduced by one.
        if (index == 0)
            return this.Result;
        index-=1;
        return null;
    }

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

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
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Indices 0 to 4 are inherited members, 5 to 11 are Arg0 to Arg6 and 12 is Result, and
    // anything else throws ArgumentOutOfRangeException; keep this in step with
    // InitializeSyncMembers.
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

    // This static factory hides the base __New and builds a new proxy of this closed generic type.
    public new static SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,TResult> __New() => new SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,TResult>();
}
