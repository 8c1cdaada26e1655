/*
 * Four generic wrappers present async function-proxy nodes as data-model components. Each node's
 * delegate takes five to eight arguments and returns Task<TResult>, and each wrapper adds synced
 * argument references and one object output. A wrapper holds at most one typed node at a time:
 * Instantiate creates it, AssociateInstanceInternal binds an existing one, and ClearInstance drops
 * it. Inputs and outputs are found through a shared ref index: the base class is asked first, and
 * each wrapper matches what is left against its own members or subtracts its member count.
 * Arguments whose type parameter is constrained to unmanaged are linked through value outputs, the
 * rest through object outputs.
 */
#nullable disable

using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Five-argument wrapper: only T0 is constrained to unmanaged, which matches Arg0 being the one
/// argument read through a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Number)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T0 : unmanaged
{
    // The generic type argument of each reference must match the node delegate's parameter at the
    // same position, so a value-typed Arg0 only connects to value outputs.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    // Result is the only output this wrapper adds, which is why NodeOutputCount is the base count
    // plus one.
    public NodeObjectOutput<TResult> Result;

    // The runtime node class with the same name and type arguments, taken from the
    // FrooxEngine.ProtoFlux.CoreNodes namespace; it is the type Instantiate builds and
    // AssociateInstanceInternal accepts.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, TResult>);

    // Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance;
    // NodeInstance returns the same object as an untyped INode.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Builds the node once: a second call before ClearInstance throws InvalidOperationException.
    // The result is cast with as, so if N is not a type the node converts to, the caller receives
    // null even though TypedNodeInstance has been set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, TResult> functionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = functionProxy;
        return functionProxy as N;
    }

    // Binds a node created elsewhere. A null node or a node of any other type fails the pattern
    // match and raises ArgumentException, leaving the current instance unchanged. Unlike
    // Instantiate, this method does not check whether an instance is already held before replacing
    // it.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, TResult> functionProxy)
            TypedNodeInstance = functionProxy;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, TResult>)?.ToString());
    }

    // Clearing is what allows Instantiate to run again without throwing.
    public override void ClearInstance() => TypedNodeInstance = null;

    // The five arguments are numbered after all base inputs, in the order Arg0 to Arg4.
    public override int NodeInputCount => base.NodeInputCount + 5;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base lookup runs first and sees the raw index. When it returns null, the index left over
    // is treated as an offset into this wrapper's own arguments, the same way this method
    // subtracts its own count on a miss.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
            return inputInternal;
        if (index == 0)
            return Arg0;
        if (index == 1)
            return Arg1;
        if (index == 2)
            return Arg2;
        if (index == 3)
            return Arg3;
        if (index == 4)
            return Arg4;
        // On a miss the five local inputs are subtracted so that callers can go on searching with
        // the rest of the offset. For example, a leftover index of 7 returns null and leaves 2.
        index -= 5;
        return null;
    }

    // Same scheme for outputs: after the base outputs, local index 0 is Result, and any other
    // index is reduced by one and null is returned.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
            return outputInternal;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    // All four wrappers report this same display name whatever their arity.
    public override string NodeName => "Async Function Proxy";

    // Base members are created first, then the arguments and Result, in the same order
    // GetSyncMember numbers them.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Indices 0 to 4 are the inherited members, 5 to 9 are Arg0 to Arg4, and 10 is Result. Any
    // other index, negative ones included, throws ArgumentOutOfRangeException, and reordering
    // these cases changes which member each index names.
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
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory that returns a wrapper with no node attached; Instantiate or
    // AssociateInstanceInternal must still be called.
    public static AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, TResult> __New() => new AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, TResult>();
}

/// <summary>
/// Six-argument wrapper: T0 and T5 are constrained to unmanaged, so Arg0 and Arg5 use value outputs
/// and T1 to T4 use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Number)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T5 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    // Arg5 is a value reference, the same as Arg0, because T5 is unmanaged.
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Creates the node only while none is held; otherwise it throws. The as cast can yield null
    // for an incompatible N after the instance has already been stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult> functionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = functionProxy;
        return functionProxy as N;
    }

    // Anything that is not the matching six-argument node, null included, raises
    // ArgumentException; a valid node replaces whatever instance was held.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult> functionProxy)
            TypedNodeInstance = functionProxy;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Six local inputs follow the base inputs.
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
            return inputInternal;
        if (index == 0)
            return Arg0;
        if (index == 1)
            return Arg1;
        if (index == 2)
            return Arg2;
        if (index == 3)
            return Arg3;
        if (index == 4)
            return Arg4;
        if (index == 5)
            return Arg5;
        // A miss subtracts six. For example, a leftover index of 8 returns null with 2 remaining.
        index -= 6;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
            return outputInternal;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // 0 to 4 are inherited, 5 to 10 are Arg0 to Arg5, and 11 is Result, so this table is one entry
    // longer than the five-argument one. Indices outside it throw.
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
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Returns an empty wrapper; no node exists until Instantiate is called.
    public static AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult> __New() => new AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult>();
}

/// <summary>
/// Seven-argument wrapper: T0, T5 and T6 are unmanaged and read through value outputs; T1 to T4 are
/// objects.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Number)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    // Arg6 joins Arg5 as a value input because T6 is unmanaged.
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // The single-creation guard and the null-on-incompatible-N behaviour are the same as in the
    // smaller wrappers.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult> functionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = functionProxy;
        return functionProxy as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult> functionProxy)
            TypedNodeInstance = functionProxy;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Seven local inputs are numbered after the base inputs.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
            return inputInternal;
        if (index == 0)
            return Arg0;
        if (index == 1)
            return Arg1;
        if (index == 2)
            return Arg2;
        if (index == 3)
            return Arg3;
        if (index == 4)
            return Arg4;
        if (index == 5)
            return Arg5;
        if (index == 6)
            return Arg6;
        // On a miss the seven local inputs are removed from the index. For example, a leftover
        // index of 9 becomes 2.
        index -= 7;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
            return outputInternal;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Inherited members take 0 to 4, arguments take 5 to 11 and Result takes 12; this must stay in
    // step with the order in InitializeSyncMembers.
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
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Factory for an unbound seven-argument wrapper.
    public static AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// Eight-argument wrapper with a different layout: T0 is an object, while T1, T5, T6 and T7 are
/// unmanaged value arguments.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Number)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    // Arg0 here is an object reference and Arg1 a value reference, the reverse of the other three
    // wrappers.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Throws if a node is already held; the returned N may be null when the cast does not apply,
    // even though the node was stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> functionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = functionProxy;
        return functionProxy as N;
    }

    // Only the eight-argument node type is accepted. Anything else, null included, throws before
    // TypedNodeInstance is touched.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> functionProxy)
            TypedNodeInstance = functionProxy;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Eight argument inputs follow the base inputs.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
            return inputInternal;
        if (index == 0)
            return Arg0;
        if (index == 1)
            return Arg1;
        if (index == 2)
            return Arg2;
        if (index == 3)
            return Arg3;
        if (index == 4)
            return Arg4;
        if (index == 5)
            return Arg5;
        if (index == 6)
            return Arg6;
        if (index == 7)
            return Arg7;
        // Subtracting eight on a miss keeps the remaining offset correct. For example, a leftover
        // index of 10 returns null with 2 left.
        index -= 8;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
            return outputInternal;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // 0 to 4 are inherited, 5 to 12 are Arg0 to Arg7, 13 is Result, and any other index throws
    // ArgumentOutOfRangeException.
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

    // Factory for an unbound eight-argument wrapper.
    public static AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
