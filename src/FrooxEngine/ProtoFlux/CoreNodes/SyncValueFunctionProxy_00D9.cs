/*
 * Acts as the data-model side of a Function Proxy node for an eight-argument function with one
 * return value. The Arg fields choose the node outputs that supply each argument, and Result
 * exposes the returned value. The runtime node is created by Instantiate or adopted by
 * AssociateInstanceInternal, and ClearInstance releases it. Lookups by index put the base class's
 * inputs, outputs and members ahead of those declared here.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS8981, IDE1006

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T1, T2, T5 and TResult are constrained to unmanaged, so only Arg1, Arg2, Arg5 and Result
/// use value outputs. T0, T3, T4, T6 and T7 go through object outputs, which fits their
/// unconstrained types.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    /// <summary>
    /// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance.
    /// NodeInstance returns this same reference.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Creating a second node while one is held throws InvalidOperationException. ClearInstance
        // has to run first.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
        // The cast happens after the assignment. A mismatched N therefore returns null even though
        // the new node has already been kept.
        return instance as N;
    }

    /// <summary>
    /// Accepts only the matching runtime node type and replaces any node held so far. Null fails
    /// the cast and throws, just as a wrong type does.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (instance != null)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // When the base class claims the index, its input is returned as is. Otherwise index
        // counts from this class's first input, so 0 is Arg0 and 7 is Arg7.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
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
        case 7:
            return Arg7;
        default:
            // No local match, so the eight inputs held here are taken off the index; for example,
            // 12 becomes 4 for whatever search continues.
            index -= 8;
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
        // A local index of 0 means Result. Any other index drops by one, which accounts for this
        // single output.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base call must come first so inherited members exist. Each argument reference and
        // Result are then created fresh.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    /// <summary>
    /// The table runs 0 persistent, 1 updateOrder, 2 EnabledField, 3 Next, 4 Method, 5 to 12 Arg0
    /// to Arg7, and 13 Result. An index outside 0 to 13 throws ArgumentOutOfRangeException.
    /// </summary>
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
            return Arg7;
        case 13:
            return Result;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Builds a bare proxy with TypedNodeInstance still null.
    /// </summary>
    public static SyncValueFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
