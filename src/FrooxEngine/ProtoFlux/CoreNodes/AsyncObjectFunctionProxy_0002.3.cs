/*
 * Four-argument form of the async function proxy wrapper. The delegate type Func<T0, T1, T2, T3,
 * Task<TResult>> goes to the DataModelAsyncMethodProxy base, and one SyncRef per argument points
 * at the output that supplies it. A runtime node is attached either by creating it in Instantiate
 * or by adopting an existing one in AssociateInstanceInternal, and ClearInstance detaches it.
 * Index-based lookups of inputs, outputs and sync members place the base's entries first and this
 * class's fields after them.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T2 and T3 are unmanaged and are wired through value outputs, while the unconstrained T1 is
/// wired through an object output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValuesAndObjects)]
public class AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // This guard makes instantiation one-shot: after a node is created or associated,
        // Instantiate throws until ClearInstance clears the property.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, TResult>();
        // The property is set before the `as` cast, so a mismatched N yields null while the node
        // remains bound.
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, TResult>;
        // Only a node of this exact runtime type, or one derived from it, is accepted. Null or any
        // other node throws ArgumentException and leaves the current binding as it was.
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The four added inputs must stay equal in number to the cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 4;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }

        // Only an index left unresolved by the base reaches this switch, where 0 to 3 select Arg0
        // to Arg3. For example, a remaining 6 is past Arg3, so it becomes 2 and null is returned.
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
            default:
                index -= 4;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }

        // The single added output sits at remaining index 0. Otherwise the index drops by one and
        // null signals it was not found here.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0002()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // The Arg fields and Result have no initializers, so they stay null until this method runs
        // after the base has set up its own members.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The five inherited members occupy 0 to 4, Arg0 to Arg3 follow at 5 to 8, and Result is
        // 9. An index outside 0 to 9 throws.
        return index switch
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
            9 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    // Builds the wrapper through the parameterless constructor. No runtime node is bound until
    // Instantiate or AssociateInstanceInternal is called.
    public static AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, TResult>();
    }
}
