/*
 * Wraps the two-argument runtime node AsyncObjectFunctionProxy_0002 for the data model, passing
 * Func<T0, T1, Task<TResult>> as the delegate type to the DataModelAsyncMethodProxy base. Arg0
 * references a value output and Arg1 an object output supplying the two arguments, and Result is
 * the one added output. Instantiate or AssociateInstanceInternal binds a runtime node into
 * TypedNodeInstance, and ClearInstance unbinds it. Lookups by index resolve the base's slots first
 * and then these fields.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T0 is constrained to unmanaged, so it uses a value output. T1 has no constraint and uses an
/// object output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValuesAndObjects)]
public class AsyncObjectFunctionProxy_0002<T0, T1, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws when a node is already bound; ClearInstance has to run first.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, TResult>();
        // The node is bound before the cast, so a non-matching N returns null while
        // TypedNodeInstance keeps the new node.
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, TResult>;
        // A null node or one of another type fails this test and reaches the ArgumentException.
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Two inputs are added, matching cases 0 and 1 in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 2;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }

        // The remaining index selects Arg0 or Arg1. For example, a remaining 4 becomes 2 and null
        // is returned for lookups further along.
        switch (index)
        {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            default:
                index -= 2;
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

        // Remaining index 0 is Result; any other value is lowered by one and yields null.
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
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are inherited, Arg0 and Arg1 take 5 and 6, and Result takes 7. Anything
        // else throws ArgumentOutOfRangeException.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    // Builds an unbound wrapper through the parameterless constructor.
    public static AsyncObjectFunctionProxy_0002<T0, T1, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0002<T0, T1, TResult>();
    }
}
