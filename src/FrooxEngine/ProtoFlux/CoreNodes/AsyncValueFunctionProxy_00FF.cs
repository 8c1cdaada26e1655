/*
 * Data-model node for an awaited call that takes eight arguments and yields one unmanaged value.
 * Each ArgN input references an object output of type TN on another node. The inherited Method
 * slot holds a global reference to the Func that receives them, and Result carries the awaited
 * value. Instantiate creates the matching runtime node in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace and keeps it in TypedNodeInstance until ClearInstance.
 * Inputs and outputs are numbered after those of the base classes.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using System.Threading.Tasks;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where TResult : unmanaged
{
    // Each argument input holds a reference to another node's output, not a value. Only TResult is
    // constrained to unmanaged, so arguments of any type pass through object outputs.
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    // Value output for the awaited result. Like the argument refs, it exists only after
    // InitializeSyncMembers has run.
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // This throws on a second call until ClearInstance resets TypedNodeInstance.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> associatedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = associatedNode;
        return associatedNode as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> associatedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        // Only this runtime type or a subclass of it is accepted. Anything else throws, and the
        // previous instance is kept.
        if (associatedNode != null)
        {
            TypedNodeInstance = associatedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // These counts add eight argument inputs and one output on top of the base counts. They must
    // stay equal to the slots served by GetInputInternal and GetOutputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }

        // By the time this switch runs, the base has consumed its own inputs, so 0 to 7 map
        // straight to Arg0 to Arg7. Example: a leftover 10 is outside that range, so it becomes 2
        // and null is returned for a subclass to match.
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
            default:
                index -= 8;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }

        // Result is the first output after the base outputs. Any other index drops by one and is
        // passed on.
        if (index == 0)
        {
            return Result;
        }

        index--;                                   
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncValueFunctionProxy_00FF()
    {
    }

    // Base members are created first. Then come the eight argument refs and Result, in the same
    // order that GetSyncMember numbers them.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are the common and inherited members, 5 to 12 are Arg0 to Arg7, and 13 is
        // Result. Adding an argument means renumbering everything after it.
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
                throw new ArgumentOutOfRangeException();
        }
    }

    // Creates the data-model node, not the runtime node that Instantiate builds.
    public static AsyncValueFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
