/*
 * Wraps an eight-argument function as a data-model graph node that mirrors the runtime node of the
 * same generic shape in FrooxEngine.ProtoFlux.CoreNodes; its generic arity keeps it apart from the
 * six- and seven-argument classes that share its name. Instantiate or AssociateInstanceInternal
 * binds one runtime node, which NodeInstance reads back and ClearInstance releases. Arg0 to Arg7
 * reference other nodes' outputs that supply the arguments, and Result is the single output. The
 * input, output and member lookups all place these after the inherited members.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0109 // Disable warning that the new keyword is not required


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T2 and T3 are the only unconstrained arguments, read through object outputs; every other
/// argument and TResult must be unmanaged.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    // Instantiate creates exactly this type, and AssociateInstanceInternal accepts it or anything
    // derived from it.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);


    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws InvalidOperationException when a node is already bound. Because the field is set
    // before the cast, an N the node cannot convert to returns null yet keeps the binding.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Unlike Instantiate, this overwrites any current binding. A null node or a node of another
    // class throws ArgumentException and changes nothing.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    // Only forgets the reference, which lets Instantiate succeed again.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds eight inputs, Arg0 to Arg7.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // When the base returns null, index counts from this class's first input: 0 is Arg0 and 7 is
    // Arg7.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
        }
        // A miss subtracts eight, so a local 10 gives null and leaves index 2.
        index -= 8;
        return null;
    }

    // After the base, local 0 is Result; otherwise one is subtracted and null returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        switch (index)
        {
            case 0:
                return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    // Arg2 and Arg3 link to object outputs; the other arguments link to value outputs.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // Must run before any lookup, since the lookups return these fields directly.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Numbers 0 to 4 are persistent, updateOrder, EnabledField, Next and Method; 5 to 12 are Arg0
    // to Arg7, and 13 is Result, fourteen members in all.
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
        }
        // Numbers below 0 or above 13 throw.
        throw new global::System.ArgumentOutOfRangeException();
    }

    // Static factory returning a fresh proxy with nothing bound.
    public new static SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
