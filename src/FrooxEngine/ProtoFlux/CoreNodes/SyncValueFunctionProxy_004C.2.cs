/*
 * Mirrors a ProtoFlux function-proxy node whose delegate takes eight arguments and returns an
 * unmanaged TResult, and exposes that node as synced data-model members. Instantiate creates the
 * runtime node, or AssociateInstanceInternal binds an existing one, and ClearInstance releases it.
 * NodeInstance is only non-null between those calls. Arguments constrained to unmanaged (T0, T1,
 * T4, T5, T7) connect to value outputs, and the others to object outputs. The input, output and
 * sync-member lookups all place this class's members after the base class's, so their index orders
 * must stay in step with InitializeSyncMembers.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group) 3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,T7,TResult> : 
    DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    // The global:: prefix is required because, inside this namespace,
    // FrooxEngine.ProtoFlux.CoreNodes would resolve through FrooxEngine.FrooxEngine and name this
    // proxy class rather than the runtime node type.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,T7,TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,T7,TResult>? TypedNodeInstance { get; private set; }

    // Before Instantiate or AssociateInstanceInternal runs, or after ClearInstance, this yields
    // null; the ! only silences the nullable warning.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance!;

    public override N Instantiate<N>()
    {
        // One node per proxy: a second call throws until ClearInstance resets the instance.
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
        TypedNodeInstance = node;
        // The node is stored before the cast, so if N is not a type it converts to, the caller
        // gets null while TypedNodeInstance stays set.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,T7,TResult> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,T7,TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 8;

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
            case 7: return this.Arg7;
            // Past Arg7, index is reduced by this class's eight inputs and null is returned, so a
            // derived override can continue counting from its own first input; for example, 10
            // arriving here leaves as 2.
            default: index-=8; return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
    {
        var baseOutput = base.GetOutputInternal(ref index);
        if (baseOutput is not null)
            return baseOutput;
        // Result is the only output added here, at relative index 0; a larger index goes back
        // reduced by one, so 3 becomes 2.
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

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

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
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Indices 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7 in order and 13 is Result,
    // and any other index throws; a new member needs an entry here as well as in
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
        12 => Arg7, 
        13 => Result, 
        _ => throw new ArgumentOutOfRangeException()
    };

    // This static factory hides the base __New and returns a fresh proxy of this exact closed
    // generic type.
    public new static SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,T7,TResult> __New() => new SyncValueFunctionProxy_004C<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
}
