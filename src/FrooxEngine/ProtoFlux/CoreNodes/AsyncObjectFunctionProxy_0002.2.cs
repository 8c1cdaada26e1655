/*
 * Wraps the three-argument runtime node AsyncObjectFunctionProxy_0002 and hands its delegate type,
 * Func<T0, T1, T2, Task<TResult>>, to the DataModelAsyncMethodProxy base. Arg0 to Arg2 hold
 * references to the outputs that feed each argument, and Result is the node's single added output.
 * Instantiate or AssociateInstanceInternal binds one runtime node into TypedNodeInstance, and
 * ClearInstance releases it so another can be bound. Input and output lookups let the base resolve
 * its own slots first and then map what is left onto this class's fields.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0 and T2 are unmanaged, so they are read through value outputs; T1 has no constraint, so it is
/// read through an object output. The kind of each Arg field has to follow these constraints.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValuesAndObjects)]
public class AsyncObjectFunctionProxy_0002<T0, T1, T2, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one runtime node may be created per binding, so a second call throws until
        // ClearInstance resets the property.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, TResult>();
        // The node is stored before the cast. If N is a type the node does not convert to, null is
        // returned, but the node still counts as instantiated.
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, TResult>;
        // A null node also fails the cast and ends in the ArgumentException below.
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The 3 has to match the three cases handled in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }

        // Once the base returns null, the index is matched against Arg0 to Arg2. For example, an
        // index of 5 at this point falls to the default case: it becomes 2 and null is returned,
        // so any lookup further along continues from there.
        switch (index)
        {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            default:
                index -= 3;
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

        // Result is the one added output, so only 0 matches. Any other remaining index is lowered
        // by one.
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
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are inherited members, the arguments take 5 to 7 in order, and Result is
        // 8. Any other index, including a negative one, throws ArgumentOutOfRangeException.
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
            8 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static AsyncObjectFunctionProxy_0002<T0, T1, T2, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0002<T0, T1, T2, TResult>();
    }
}
