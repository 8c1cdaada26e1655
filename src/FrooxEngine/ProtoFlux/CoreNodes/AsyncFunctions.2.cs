/*
 * Declares four data-model proxy nodes that wrap an asynchronous eight-argument function returning
 * Task<TResult>. They differ only in which arguments are unmanaged value inputs and which are
 * object inputs. Each proxy holds eight input references and one object Result output. It pairs
 * with a runtime node of the same name in the global FrooxEngine.ProtoFlux.CoreNodes namespace,
 * which it either creates through Instantiate or adopts through AssociateInstanceInternal, and
 * drops through ClearInstance. Input and output lookups ask the base class first, which lowers the
 * ref index past its own slots before these classes map what remains.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy whose arguments 2 through 5 are unmanaged and are read through value outputs, while
/// arguments 0, 1, 6 and 7 and the result are objects.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
{
    // Each ArgN refers to the node output that supplies argument N. Whether the interface is a
    // value output or an object output follows whether that type parameter is constrained to
    // unmanaged.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    // Object output for the awaited result, the only output this class adds to those of the base.
    public NodeObjectOutput<TResult> Result;

    // Names the runtime node type rather than this proxy, which lives in the nested
    // FrooxEngine.FrooxEngine namespace.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    // ClearInstance. NodeInstance returns the same object untyped.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    // Creates the runtime node once, and a second call without ClearInstance in between throws.
    // The node is returned with an as cast, so asking for an N it cannot convert to returns null,
    // although the instance has already been stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new();
        TypedNodeInstance = node;
        return node as N;
    }

    // Adopts an existing runtime node and, unlike Instantiate, overwrites any instance already
    // held. A node of another type, or null, fails the pattern test and throws ArgumentException,
    // leaving the stored instance unchanged.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    // Only drops the reference so that Instantiate can run again. The runtime node object itself
    // is not touched here.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight argument inputs on top of the base inputs. This must match the eight cases in
    // GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base checks the index first. When it returns null, it has already lowered the index past
    // its own inputs, so 0 here means Arg0. The default case subtracts 8 so that a subclass
    // receives an index relative to its own slots: a remaining index of 9 returns null and leaves
    // 1.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null) return input;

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
                index -= 8;
                return null;
        }
    }

    // Uses the same chaining as GetInputInternal. A remaining index of 0 is Result, and any other
    // index is lowered by one and yields null.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output != null) return output;

        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    // The base members are created first, then the eight argument references and the output. Until
    // this runs, these fields are null and GetSyncMember would hand out nulls.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Fixed map of every sync member. Indexes 0 to 4 are the base members, 5 to 12 are Arg0 to
    // Arg7 and 13 is Result, and any other index throws ArgumentOutOfRangeException. Reordering
    // the arms changes which member each index resolves to.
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

    // Display name shared by all four proxies in this file, so the node kind cannot be told apart
    // by this name.
    public override string NodeName => "Async Function Proxy";

    // Static factory for the proxy itself, not for the runtime node, which still comes from
    // Instantiate or AssociateInstanceInternal.
    public static AsyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }

}

/// <summary>
/// Same layout as the proxy above, except that arguments 0, 1, 3, 4 and 5 are unmanaged value
/// inputs. Only arguments 2, 6 and 7 and the result are objects.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
{
    // T0 and T1 are unmanaged here, so the first two arguments use value outputs.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    // The only object input among the first six arguments of this proxy.
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    // The result is an object output whatever TResult is, because TResult has no unmanaged
    // constraint.
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    // Throws if a runtime node is already bound. Call ClearInstance first to replace it with a
    // fresh one.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new();
        TypedNodeInstance = node;
        return node as N;
    }

    // Accepts only the matching runtime node type. Any other node, or null, throws and keeps the
    // current binding.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // These counts, the switch in GetInputInternal and the map in GetSyncMember all have to agree
    // on eight arguments and one output.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // After the base has consumed its inputs, indexes 0 to 7 map to Arg0 to Arg7. A larger index,
    // such as 12, returns null and leaves 4 for a subclass.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null) return input;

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
                index -= 8;
                return null;
        }
    }

    // A remaining index of 0 is Result. Otherwise the index is lowered by one, for example 3
    // becomes 2, and null is returned.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output != null) return output;

        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    // The interface kinds created here must match the field declarations above: value outputs for
    // 0, 1, 3, 4 and 5, and object outputs for 2, 6 and 7.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Same index map as the other proxies. The base members take 0 to 4, so Arg0 is member 5 and
    // Result is member 13.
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

    public override string NodeName => "Async Function Proxy";

    // Returns a new proxy with no runtime node bound.
    public static AsyncObjectFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }

}

/// <summary>
/// Same layout again, with arguments 1, 3, 4 and 5 as unmanaged value inputs and arguments 0, 2, 6
/// and 7 as object inputs. The first three arguments alternate between object and value.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T1 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
{
    // Object input, since T0 is unconstrained in this variant.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    // Value input, since T1 is unmanaged here.
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    // Single-creation rule: a second call throws until ClearInstance resets TypedNodeInstance to
    // null.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new();
        TypedNodeInstance = node;
        return node as N;
    }

    // Replaces any current binding with the given node when the type matches, and throws
    // ArgumentException otherwise.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The ref index threads through the class chain. The base lowers it for its own inputs, and
    // the default case here lowers it by 8 before returning null.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null) return input;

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
                index -= 8;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output != null) return output;

        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    // Sync members come into being here and not in field initializers. Reading Arg0 to Arg7 or
    // Result before this call finds null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Indexes 5 to 12 follow the argument order, so member 6 is Arg1, a value-output reference in
    // this variant.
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

    public override string NodeName => "Async Function Proxy";

    public static AsyncObjectFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }

}

/// <summary>
/// Last variant: arguments 0, 3, 4 and 5 are unmanaged value inputs, and arguments 1, 2, 6 and 7
/// and the result are objects.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_00C6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
{
    // Value input because T0 is unmanaged here. Arg1 and Arg2 below are object inputs.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    // Creates and stores the runtime node, or throws if one is already held. A failed as cast to N
    // still leaves the node stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new();
        TypedNodeInstance = node;
        return node as N;
    }

    // Binds an already built runtime node. A mismatched type throws before anything is assigned.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Resolves an input slot after the base has had its turn. An index past Arg7 falls to the
    // default case, which subtracts 8 and returns null.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null) return input;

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
                index -= 8;
                return null;
        }
    }

    // The one extra output is Result at remaining index 0. Anything beyond it is passed on,
    // lowered by one.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output != null) return output;

        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    // Calls base.InitializeSyncMembers first, so the base members exist before the argument
    // references and the output are created.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Index 13, Result, is the highest valid member index, and 14 or above throws
    // ArgumentOutOfRangeException.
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

    public override string NodeName => "Async Function Proxy";

    // Factory returning an unbound proxy of this variant.
    public static AsyncObjectFunctionProxy_00C6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_00C6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }

}
