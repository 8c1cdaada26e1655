/*
 * Connects a runtime node, whose delegate takes seven arguments and returns Task<TResult>, to the
 * data model through seven argument links and one value output. InitializeSyncMembers creates the
 * links and the output. GetInputInternal, GetOutputInternal and GetSyncMember serve them by
 * position, after the base class's members. The runtime node lives in TypedNodeInstance:
 * Instantiate or AssociateInstanceInternal fills it, and ClearInstance empties it.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group) 3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>
    : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged
    where T1 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    // T0 to T4 and T6 must be unmanaged and link to value outputs; T5 alone is unconstrained, so
    // Arg5 links to an object output.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>);

    // Stays null until Instantiate or AssociateInstanceInternal assigns it; ClearInstance sets it
    // back to null so a fresh node can be made.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws if a node is already held. Otherwise the new node is stored before the as cast, so a
    // mismatched N returns null yet the node is kept.
    public override N Instantiate<N>()
    {
        if (this.TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Requires the exact runtime type with the same type arguments; a null or differently
        // typed node throws ArgumentException without touching the stored node.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Seven, matching cases 0 to 6 in GetInputInternal and the subtraction in its default branch.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Once the base inputs are skipped, the remaining index picks an argument. A leftover 5
        // returns Arg5, and a leftover 9 becomes 2 with null returned, so lookup can continue past
        // these seven.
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
            default:
                index -= 7;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal is not null)
            return outputInternal;
        // Index 0 after the base outputs is Result; larger indices are reduced by one and give
        // null.
        if (index == 0)
            return (global::FrooxEngine.ProtoFlux.INodeOutput)this.Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are base members, 5 to 11 are Arg0 to Arg6 and 12 is Result; 13 and
        // above, or a negative index, throw ArgumentOutOfRangeException.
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
                return this.Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    
    // Creates a proxy only; its runtime node comes from a later Instantiate or
    // AssociateInstanceInternal call.
    public static AsyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
