/*
 * Acts as the data-model side of a Function Proxy node whose function takes eight arguments and
 * returns one value. Eight synced references choose the node outputs that feed the arguments, and
 * Result carries the return value. Instantiate builds the matching runtime node,
 * AssociateInstanceInternal binds one that already exists, and ClearInstance drops that link.
 * Input, output and sync-member lookups list the base class's slots first and this class's own
 * slots after them.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS8981, IDE1006

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T1, T2 and T5 must be unmanaged, so they are wired to value outputs. T3, T4, T6 and T7 have
/// no constraint and are wired to object outputs. TResult must be unmanaged because Result is a
/// value output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T2 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    /// <summary>
    /// Holds the runtime node this proxy drives. It is null until Instantiate or
    /// AssociateInstanceInternal sets it, and null again after ClearInstance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Instantiate refuses to replace a node it already holds, so call ClearInstance before
        // building a fresh one.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
        // The node is stored before the cast. If N is a type the node does not convert to, the
        // caller gets null while TypedNodeInstance stays set.
        return instance as N;
    }

    /// <summary>
    /// Unlike Instantiate, this overwrites any node already held. Null or a node of another type
    /// throws ArgumentException and leaves the current node in place.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (instance != null)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class answers first. When it returns null, index is read as a position among
        // this class's inputs, from 0 for Arg0 to 7 for Arg7.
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
            // Removes this class's eight inputs from the count so a caller can continue the lookup
            // past them; for example, a local index of 10 leaves as 2.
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
        // Result is the only output added here, at local index 0. Any other index is reduced by
        // one and null is returned.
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
        // Base members are created first and then each argument reference and Result. These fields
        // stay null until this method runs.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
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
    /// Positions are fixed. Indexes 0 to 4 are the inherited persistent, updateOrder, EnabledField,
    /// Next and Method, 5 to 12 are Arg0 to Arg7, and 13 is Result. Reordering the cases changes
    /// which member an index names, and any other index throws.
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
    /// Returns a new proxy with no runtime node attached.
    /// </summary>
    public static SyncValueFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
