/*
 * Wraps ProtoFlux async function proxy nodes as synced data-model components, one generic class
 * per combination of argument count and argument kinds, each bound to a delegate returning
 * Task<TResult>. Each class holds a SyncRef per argument pointing at the output that feeds it,
 * plus one value output for the awaited result. Setup runs InitializeSyncMembers to create the
 * members, then either Instantiate to build a fresh runtime node or AssociateInstanceInternal to
 * bind an existing one, and ClearInstance releases it. Inputs, outputs and sync members are
 * reached by index, and each class appends its own entries after those of
 * DataModelAsyncMethodProxy.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument proxy whose delegate parameters T0, T3, T4 and T6 are unmanaged and so arrive
/// through value outputs, while T1, T2 and T5 have no constraint and arrive through object outputs;
/// the awaited TResult is also unmanaged.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.ValueRefs3)]
public class AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult> : 
    DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
    where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// Each Arg field refers to the output of another node that supplies the matching delegate
    /// parameter; its output interface kind must follow the unmanaged constraint on that type
    /// parameter.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    /// <summary>
    /// Single output carrying the awaited result of the proxied function; it is the only output
    /// this class adds to the base outputs.
    /// </summary>
    public NodeValueOutput<TResult> Result;

    /// <inheritdoc />
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult>);

    /// <summary>
    /// Hides the base property with the concrete runtime node type, and is the one place the
    /// instance is stored; NodeInstance just returns it as an INode.
    /// </summary>
    public new  global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Builds the runtime node only once per binding: a second call before ClearInstance throws
    /// instead of replacing the node already stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = instance;
        // The as cast yields null when N is not a base or interface of the runtime node type,
        // though the new node stays stored in TypedNodeInstance either way.
        return instance as N;
    }
    /// <summary>
    /// Binds a node built elsewhere instead of creating one; any node of a different concrete type,
    /// including another arity or argument mix, is rejected with an ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
            TypedNodeInstance = instance;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }
    /// <summary>
    /// Drops the reference to the runtime node, which is what lets Instantiate run again without
    /// throwing.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    /// <summary>
    /// The added count must equal the number of argument cases in GetInputInternal, or indices near
    /// the end would resolve to nothing or be skipped.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    /// <summary>
    /// Walks the inputs of the base first; once the base returns null, index is read as a position
    /// local to this class, so Arg0 is the first input after all inherited ones.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        // A non-null result means the index fell inside the inherited inputs and is returned
        // untouched.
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
            // Past the last argument the index is reduced by this class's seven inputs and null is
            // returned, so for example a local index of 9 leaves 2 for the caller to see how far
            // past the end it went.
            default: index -= 7; return null;
        }
    }
    /// <summary>
    /// Same chaining as for inputs, with one local output: local index 0 is Result, and any larger
    /// index is decremented once before null is returned.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output != null) return output;
        if (index == 0) return Result;
        else index--;
        return null;
    }
    public override string NodeName => "Async Function Proxy";
    /// <summary>
    /// The base members are created first, then every argument and the result; until this runs the
    /// fields are null and GetSyncMember would hand out nulls.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }
    /// <summary>
    /// Indices 0 to 4 are the inherited members and the arguments start at 5, so argument n sits at
    /// n + 5 and Result right after the last argument, here 12; any other index throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) =>
        index switch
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
    /// Static factory that returns a new data-model wrapper, not a runtime node; the runtime node
    /// comes later from Instantiate.
    /// </summary>
    public static AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}

/// <summary>
/// Eight-argument variant of the class above, sharing its name but not its arity; the extra T7 is
/// unmanaged and so is read through a value output.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.ValueRefs3)]
public class AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : 
    DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// The fields keep the order of the delegate parameters, and the same order is repeated in
    /// GetInputInternal, InitializeSyncMembers and GetSyncMember.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    /// <summary>
    /// The added argument moves Result one slot later in every index table of this class compared
    /// with the seven-argument variant.
    /// </summary>
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    /// <inheritdoc />
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public new  global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// The fully qualified global name is needed because the enclosing namespace holds wrapper
    /// classes with the same names, so an unqualified name would resolve to the wrapper rather than
    /// the runtime node.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
            TypedNodeInstance = instance;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    /// <summary>
    /// Eight argument inputs plus whatever the base exposes; must stay in step with the eight cases
    /// below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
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
            // The remainder subtracts eight here, so with the base inputs skipped a local index of
            // 8 returns null and leaves 0.
            default: index -= 8; return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output != null) return output;
        if (index == 0) return Result;
        else index--;
        return null;
    }
    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }
    /// <summary>
    /// With eight arguments at indices 5 to 12, Result lands at 13, one past the seven-argument
    /// layout.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) =>
        index switch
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
    /// Returns a fresh wrapper of this eight-argument form, distinct from the factory of the
    /// seven-argument class with the same name.
    /// </summary>
    public static AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

/// <summary>
/// Six-argument proxy where T0 as well as T1, T2 and T5 are unconstrained and come through object
/// outputs; only T3, T4 and the result are unmanaged.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.ValueRefs3)]
public class AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> : 
    DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
    where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// Unlike the first two classes, the first argument here is an object output, which is what
    /// separates this name from the earlier one at matching arity.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public NodeValueOutput<TResult> Result;

    /// <inheritdoc />
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>);

    public new  global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> instance)
            TypedNodeInstance = instance;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    /// <summary>
    /// Six argument inputs, matching cases 0 to 5 of the switch below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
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
            // The fallthrough subtracts six, so the count reported here and the amount removed
            // here stay equal.
            default: index -= 6; return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output != null) return output;
        if (index == 0) return Result;
        else index--;
        return null;
    }
    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Result = new NodeValueOutput<TResult>();
    }
    /// <summary>
    /// Six arguments occupy indices 5 to 10, which puts Result at 11.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) =>
        index switch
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
    public static AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>();
    }
}

/// <summary>
/// Seven-argument form of the previous class: T6 is added as an unmanaged value-output argument,
/// while T0 stays an object output as in its six-argument sibling.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.ValueRefs3)]
public class AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult> : 
    DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
    where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// Argument kinds run object, object, object, value, value, object, value, mirroring the
    /// constraints on T0 to T6 in the class header.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;

    /// <inheritdoc />
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult>);

    /// <summary>
    /// Typed handle to the runtime node; it stays null until Instantiate or
    /// AssociateInstanceInternal sets it and returns to null after ClearInstance.
    /// </summary>
    public new  global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
            TypedNodeInstance = instance;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    /// <summary>
    /// Seven inputs here, so a local index from 0 to 6 resolves to an argument and anything higher
    /// falls through to the reduction by seven.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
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
            default: index -= 7; return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output != null) return output;
        if (index == 0) return Result;
        else index--;
        return null;
    }
    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }
    /// <summary>
    /// The layout matches the first class, Result at 12, even though the argument kinds differ,
    /// because the indices depend only on the number of arguments.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) =>
        index switch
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
    /// Creates an empty wrapper; its sync members exist only after InitializeSyncMembers has run.
    /// </summary>
    public static AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
