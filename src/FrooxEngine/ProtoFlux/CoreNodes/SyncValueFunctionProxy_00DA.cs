/*
 * Describes a Function Proxy node in the data model for a function of eight arguments returning
 * one value. Each Arg field references the node output that supplies one argument, and Result is
 * the output for the returned value. Instantiate creates the runtime node,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance detaches it. Index lookups
 * for inputs, outputs and sync members reach the base class's entries before this class's own.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS8981, IDE1006

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T2, T5 and TResult carry the unmanaged constraint. Arg0, Arg2 and Arg5 therefore reference
/// value outputs, while T1, T3, T4, T6 and T7 are left unconstrained and use object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    /// <summary>
    /// Holds the runtime node currently tied to this proxy. It is null before instantiation or
    /// association and after ClearInstance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guards against building a node over one already held. Calling twice without
        // ClearInstance throws.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
        // The assignment happens before the as-cast. An incompatible N yields null to the caller,
        // but the created node is still held.
        return instance as N;
    }

    /// <summary>
    /// Swaps in the given node whenever it has the matching runtime type, even if another is held.
    /// Otherwise, including for null, it throws ArgumentException without changing the field.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (instance != null)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Inputs owned by the base class are resolved by the base call. A null result means index
        // now counts from Arg0, so local 5 is Arg5.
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
            // Takes off the eight local inputs so the remaining count carries on past this class;
            // for example, 8 leaves as 0.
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
        // Index 0 past the base outputs is Result. Otherwise one is subtracted for it and null
        // returned.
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
        // After the base members are initialised, every argument reference and the Result output
        // are created. Until then these fields are null.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Indexes 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result. The
    /// positions are fixed, so moving a case changes what an index refers to. Indexes beyond 13 or
    /// below 0 throw.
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
    /// Creates a proxy with no runtime node yet; Instantiate or AssociateInstanceInternal supplies
    /// one.
    /// </summary>
    public static SyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
