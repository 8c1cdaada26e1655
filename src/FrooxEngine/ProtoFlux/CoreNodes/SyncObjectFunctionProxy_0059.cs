/*
 * Wraps a function node taking seven arguments and returning TResult, and binds it to a single
 * runtime node with the same name and generic arguments from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. Arg0 to Arg6 reference the outputs that feed the
 * arguments, and Result publishes the return value. TypedNodeInstance is filled through
 * Instantiate or AssociateInstanceInternal and cleared by ClearInstance. Lookup methods resolve
 * base-class members at the lowest indices and this class's members after them.
 */
using System;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;



#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T1, T2 and T5 are constrained to unmanaged and use value-output references. T0, T3, T4 and
/// T6 use object-output references, and each field must agree with its initializer.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class SyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
        where T1 : unmanaged
        where T2 : unmanaged
        where T5 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    /// <summary>
    /// global:: is required because FrooxEngine alone resolves to the enclosing
    /// FrooxEngine.FrooxEngine namespace here, which would name this wrapper class.
    /// </summary>
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Works only while TypedNodeInstance is null, and throws InvalidOperationException otherwise.
    /// If the node cannot be cast to N the call returns null, but the node remains stored.
    /// </summary>
    public override N Instantiate<N>() where N : class
    {
        if (this.TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult>();
        this.TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// Any held node is replaced. Nodes of another type or with other generic arguments throw
    /// ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult> concrete)
        {
            this.TypedNodeInstance = concrete;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    /// <summary>
    /// 7 and 1 must match the case counts in GetInputInternal and GetOutputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// If the base lookup returns null, index counts from this class's inputs: 0 to 6 give Arg0 to
    /// Arg6. A larger value is reduced by 7, so 8 leaves as 1 with a null result.
    /// </summary>
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null) return input;

        switch (index)
        {
            case 0:
                return this.Arg0;
            case 1:
                return this.Arg1;
            case 2:
                return this.Arg2;
            case 3:
                return this.Arg3;
            case 4:
                return this.Arg4;
            case 5:
                return this.Arg5;
            case 6:
                return this.Arg6;
            default:
                index -= 7;
                break;
        }
        return null;
    }
    /// <summary>
    /// After the base pass, index 0 yields Result, and other values are lowered by 1 before null is
    /// returned.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output is not null) return output;

        if (index == 0)
            return this.Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Function Proxy";

    public SyncObjectFunctionProxy_0059() { }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }
    /// <summary>
    /// Indices 0 to 4 are base-class members, 5 to 11 are Arg0 to Arg6, and 12 is Result. Any other
    /// index throws ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            case 12: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// This static factory hides an inherited __New and only calls the parameterless constructor.
    /// </summary>
    public static new SyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        var node = new SyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, TResult>();
        return node;
    }
}
