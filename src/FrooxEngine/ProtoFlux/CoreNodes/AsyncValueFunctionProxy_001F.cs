/*
 * Connects a runtime node, whose delegate takes eight arguments and returns Task<TResult>, to the
 * data model through eight argument links and one value output. InitializeSyncMembers creates
 * those members. GetInputInternal, GetOutputInternal and GetSyncMember then hand them out by
 * position, after the base class's own members. Instantiate builds the runtime node once,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance empties the slot so either
 * can run again.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group) 3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>
    : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T5 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    // T0 to T4 carry no unmanaged constraint, so these links target object outputs; Arg5 to Arg7
    // target value outputs for the unmanaged T5 to T7.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    // ClearInstance; NodeInstance returns this same object.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // The cast uses as, so an N that the node does not implement gives null even though the node
    // has already been stored.
    public override N Instantiate<N>()
    {
        // A second call without ClearInstance throws instead of replacing the stored node.
        if (this.TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only a node of exactly this runtime type, with the same type arguments, is kept;
        // anything else, null included, throws and leaves the stored node unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // The 8 must match the Arg cases in GetInputInternal and the amount its default branch
    // subtracts.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs come first, and the index the base call leaves behind is read as local. A
        // leftover 3 returns Arg3, while a leftover 10 becomes 2 and returns null so the caller
        // can keep searching.
        var inputInternal = base.GetInputInternal(ref index);
        if (inputInternal is not null)
            return inputInternal;
        switch (index)
        {
            case 0:
                return (ISyncRef)this.Arg0;
            case 1:
                return (ISyncRef)this.Arg1;
            case 2:
                return (ISyncRef)this.Arg2;
            case 3:
                return (ISyncRef)this.Arg3;
            case 4:
                return (ISyncRef)this.Arg4;
            case 5:
                return (ISyncRef)this.Arg5;
            case 6:
                return (ISyncRef)this.Arg6;
            case 7:
                return (ISyncRef)this.Arg7;
            default:
                index -= 8;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal is not null)
            return outputInternal;
        // A leftover 0 is Result; otherwise the index drops by this class's one output and null is
        // returned.
        if (index == 0)
            return (global::FrooxEngine.ProtoFlux.INodeOutput)this.Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members are set up first, then each link and the output get fresh instances.
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        this.Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Positions 0 to 4 are base members, 5 to 12 are Arg0 to Arg7 and 13 is Result. Any other
        // index throws ArgumentOutOfRangeException, and reordering the cases changes which member
        // each index reaches.
        switch (index)
        {
            case 0:
                return this.persistent;
            case 1:
                return this.updateOrder;
            case 2:
                return this.EnabledField;
            case 3:
                return this.Next;
            case 4:
                return this.Method;
            case 5:
                return this.Arg0;
            case 6:
                return this.Arg1;
            case 7:
                return this.Arg2;
            case 8:
                return this.Arg3;
            case 9:
                return this.Arg4;
            case 10:
                return this.Arg5;
            case 11:
                return this.Arg6;
            case 12:
                return this.Arg7;
            case 13:
                return this.Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    
    // Returns a new proxy with no runtime node attached.
    public static AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
