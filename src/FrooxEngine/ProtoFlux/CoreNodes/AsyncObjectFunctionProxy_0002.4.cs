/*
 * Binds the five-argument runtime node AsyncObjectFunctionProxy_0002 into the data model, with
 * Func<T0, T1, T2, T3, T4, Task<TResult>> as the delegate type given to the
 * DataModelAsyncMethodProxy base. Arg0 to Arg4 reference the outputs that supply each argument,
 * and Result exposes the outcome as an object output. TypedNodeInstance holds at most one bound
 * runtime node: Instantiate creates it, AssociateInstanceInternal adopts one, and ClearInstance
 * empties the slot. The input, output and sync member lookups ask the base first and then map the
 * remaining index onto these fields in declaration order.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Every argument type except T1 is unmanaged and wired through a value output. T1 is unconstrained
/// and wired through an object output, matching the Arg1 field type.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValuesAndObjects)]
public class AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A bound node blocks a second creation. ClearInstance must run before Instantiate can
        // succeed again.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, TResult>();
        // The node is kept even if the cast to N fails and null is returned, because the
        // assignment happens first.
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, TResult>;
        // The `as` cast turns a null node or one of another type into null, which leads to the
        // ArgumentException below.
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Five inputs are added, one per Arg field. This count and the switch in GetInputInternal must
    // change together.
    public override int NodeInputCount => base.NodeInputCount + 5;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }

        // Indices the base did not claim are resolved here, 0 to 4 mapping to Arg0 to Arg4. For
        // example, a remaining 7 misses every case, becomes 2, and null is returned so a later
        // lookup can use the reduced value.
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
            default:
                index -= 5;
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

        // Only remaining index 0 names Result. Anything else is reduced by one for lookups further
        // along.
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
        // Base members are created first; the six fields below stay null until their assignments
        // here.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Positions 0 to 4 belong to the inherited members, 5 to 9 to Arg0 through Arg4, and 10 to
        // Result. Other values throw ArgumentOutOfRangeException.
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
            9 => Arg4,
            10 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    // Creates an unbound wrapper through the parameterless constructor. TypedNodeInstance stays
    // null until a node is instantiated or associated.
    public static AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, TResult>();
    }
}
