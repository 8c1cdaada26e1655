/*
 * Four ProtoFlux data-model wrappers each expose an asynchronous method as a graph node, with a
 * fixed set of typed arguments and one value result. They differ only in how many arguments they
 * take and in which arguments are value or object connections. Each wrapper holds SyncRef input
 * slots and a NodeValueOutput, and it creates or adopts exactly one runtime node of the matching
 * type in the FrooxEngine.ProtoFlux.CoreNodes namespace. It resolves flat integer indices into
 * inputs, outputs and sync members, and each lookup first offers the index to the base class.
 * NodeInstance stays null until Instantiate or AssociateInstanceInternal has run, and
 * ClearInstance must run before Instantiate can succeed a second time. The Func delegate's arity,
 * the Arg fields, the counts and the index switches all have to stay aligned.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Elements.Core;
using FrooxEngine.FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;
using Renderite.Shared;
using SkyFrost.Base;

namespace FrooxEngine.FrooxEngine.ProtoFlux
{
namespace CoreNodes
{
////////////////////////////////////////////////
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// Type parameters constrained to unmanaged are wired through INodeValueOutput slots, and the
    /// unconstrained ones, here T2 and T4, go through INodeObjectOutput slots. If a constraint on
    /// the class changes, the matching slot type and its creation in InitializeSyncMembers must
    /// change with it.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    /// <summary>
    /// The single output is typed to the TResult carried by the proxied method's Task. It is a
    /// member owned by this node rather than a reference to another node's output, which is why it
    /// is not a SyncRef like the arguments.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    
    /// <summary>
    /// This names the runtime node type, a class of the same name in
    /// FrooxEngine.ProtoFlux.CoreNodes, not this wrapper, which lives in
    /// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    
    /// <summary>
    /// Only Instantiate, AssociateInstanceInternal and ClearInstance write this property, and the
    /// private setter keeps it that way.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
    
    public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;
    
    public override N? Instantiate<N>() where N : class
    {
        // This guard makes creation one-shot. A second call without ClearInstance in between
        // throws instead of silently replacing the live node.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        // The new node is stored before the cast. If N is not a type the node converts to, the
        // caller receives null while TypedNodeInstance still holds the node.
        return instance as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode? node)
    {
        // A null argument fails this pattern and reaches the ArgumentException, as does a node of
        // the same generic class closed over different type arguments.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString()}");
    }
    
    /// <summary>
    /// This only drops the reference to the runtime node, which re-enables Instantiate.
    /// </summary>
    public override void ClearInstance() => TypedNodeInstance = null;
    
    /// <summary>
    /// The 8 must equal the number of non-default cases in GetInputInternal, one for each Arg
    /// field.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    
    /// <summary>
    /// Index lookup is chained. The base class gets the first chance, and only when it returns null
    /// is index treated as local to this class. For example, local 3 yields Arg3, while local 10
    /// hits the default, becomes 2 and returns null.
    /// </summary>
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } value)
        {
            return value;
        }

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            case 7: return Arg7;
            default:
            {
                // Subtracting this class's own input count leaves index relative to whatever
                // follows these eight slots, so the leftover reaches the caller through the ref
                // parameter.
                index -= 8;
                return null;
            }
        }
    }
    /// <summary>
    /// Outputs use the same chaining with a single local slot. Local 0 is Result, and any other
    /// local index is reduced by one and returns null; for example, local 2 leaves 1.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is { } value)
        {
            return value;
        }

        if (index == 0)
        {
            return Result;
        }

        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // The inherited members are set up first. The fields assigned after it are the ones
        // returned directly by the input, output and sync-member lookups, so skipping one would
        // hand those lookups a null.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }
    /// <summary>
    /// Slots 0 to 4 are inherited members, 5 to 12 are Arg0 through Arg7 in order, and Result is
    /// 13. Any other index throws ArgumentOutOfRangeException, and inserting a member shifts every
    /// later slot.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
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
        10 => Arg5,
        11 => Arg6,
        12 => Arg7,
        13 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };
    /// <summary>
    /// This static factory builds the wrapper through its parameterless constructor. It does not
    /// create the runtime node, which is Instantiate's job.
    /// </summary>
    public static AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new();
}
////////////////////////////////////////////////
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// This five-argument form maps the unconstrained T0, T2 and T4 to object outputs and the
    /// unmanaged T1 and T3 to value outputs. Three classes below share the name _0015, and C# tells
    /// them apart only by generic arity.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    
    /// <summary>
    /// The runtime type is closed over the same six type parameters, so the wrapper and its node
    /// always agree on arity.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, TResult>);
    
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, TResult>? TypedNodeInstance { get; private set; }
    
    public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;
    
    public override N? Instantiate<N>() where N : class
    {
        // As in every wrapper here, a node that is already live has to be cleared before a new one
        // can be created.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode? node)
    {
        // A runtime node of another arity is a distinct type, so it does not match and leads to
        // the exception.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, TResult>)?.ToString()}");
    }
    
    public override void ClearInstance() => TypedNodeInstance = null;
    
    /// <summary>
    /// The 5 matches the five argument cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 5;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } value)
        {
            return value;
        }

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            default:
            {
                // For example, local 7 misses every case and leaves 2 for the caller.
                index -= 5;
                return null;
            }
        }
    }
    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is { } value)
        {
            return value;
        }

        // Result is the only local output, so local 1 becomes 0 and returns null.
        if (index == 0)
        {
            return Result;
        }

        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // The base members come first so the slot numbering in GetSyncMember lines up with members
        // that already exist.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }
    /// <summary>
    /// Here Result sits at slot 10 directly after Arg4, and 11 or above throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new ArgumentOutOfRangeException()
    };
    /// <summary>
    /// This factory creates only the five-argument wrapper, not its runtime node.
    /// </summary>
    public static AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, TResult> __New() => new();
}
////////////////////////////////////////////////
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// This six-argument form adds T5 as a value output. The unconstrained parameters stay at the
    /// even positions T0, T2 and T4 and use object outputs.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    
    /// <summary>
    /// The seven type parameters here, including TResult, must match the runtime node's closed type
    /// exactly.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult>);
    
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult>? TypedNodeInstance { get; private set; }
    
    public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;
    
    public override N? Instantiate<N>() where N : class
    {
        // This throws instead of replacing an existing node.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode? node)
    {
        // A null node or one of another arity throws below.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult>)?.ToString()}");
    }
    
    public override void ClearInstance() => TypedNodeInstance = null;
    
    /// <summary>
    /// The 6 must track the six argument cases.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } value)
        {
            return value;
        }

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            default:
            {
                // For example, local 9 becomes 3 and returns null.
                index -= 6;
                return null;
            }
        }
    }
    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is { } value)
        {
            return value;
        }

        // Local 0 is Result; any other local index is reduced by one.
        if (index == 0)
        {
            return Result;
        }

        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // The fields assigned after this call supply the slots that every index lookup returns.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }
    /// <summary>
    /// Result moves to slot 11 because Arg5 takes 10; indices from 12 up throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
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
        10 => Arg5,
        11 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };
    /// <summary>
    /// This factory creates the six-argument wrapper.
    /// </summary>
    public static AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, TResult> __New() => new();
}
////////////////////////////////////////////////
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// This seven-argument form has T5 and T6 as unmanaged value outputs and T0, T2 and T4 as
    /// object outputs.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    
    /// <summary>
    /// The runtime type carries all eight type parameters.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult>);
    
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
    
    public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;
    
    public override N? Instantiate<N>() where N : class
    {
        // A second Instantiate without ClearInstance throws.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode? node)
    {
        // Only the seven-argument runtime node with identical type arguments is adopted.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString()}");
    }
    
    public override void ClearInstance() => TypedNodeInstance = null;
    
    /// <summary>
    /// The 7 must track the seven argument cases.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } value)
        {
            return value;
        }

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default:
            {
                // For example, local 8 leaves 1 for the caller.
                index -= 7;
                return null;
            }
        }
    }
    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is { } value)
        {
            return value;
        }

        // Result is the only local output at position 0.
        if (index == 0)
        {
            return Result;
        }

        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // The inherited members are initialised before the seven arguments and Result.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }
    /// <summary>
    /// Arg0 through Arg6 occupy slots 5 to 11 and Result is 12, so 13 and up throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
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
        10 => Arg5,
        11 => Arg6,
        12 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };
    /// <summary>
    /// This factory creates the seven-argument wrapper, not the runtime node.
    /// </summary>
    public static AsyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new();
}
}
}
