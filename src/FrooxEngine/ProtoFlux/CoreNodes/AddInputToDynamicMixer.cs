/*
 * Defines four data-model node classes. Each one pairs synchronized argument references and one
 * object output with a runtime node of the same generic shape in FrooxEngine.ProtoFlux.CoreNodes.
 * InitializeSyncMembers builds the Arg references and Result. A runtime node is then created by
 * Instantiate or attached by AssociateInstanceInternal, and ClearInstance drops it so it can be
 * set again. Inputs and outputs are found by chained index lookups: the base class answers first,
 * and each class only handles the index left over after it. Unmanaged type parameters are wired to
 * value outputs and the rest to object outputs, and the base delegate type follows the same
 * argument order with a Task of TResult as its return.
 */
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
using FrooxEngine;
using System.Runtime.CompilerServices;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant of the proxy. T0, T2, T3, T4 and T6 are unmanaged and read from value
/// outputs, while T1 and T5 come from object outputs.
/// </summary>
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
{
    /// <summary>
    /// Each Arg field refers to another node's output that supplies the argument at the same
    /// position in the delegate; the reference can be empty until something is connected.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    /// <summary>
    /// Unlike the Arg fields, Result is an output owned by this node rather than a reference to
    /// another node's output.
    /// </summary>
    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// The global:: prefix is required. Inside FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes a bare
    /// FrooxEngine resolves to the nested FrooxEngine.FrooxEngine namespace, so the path would name
    /// this data-model class instead of the runtime one.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>);

    /// <summary>
    /// Null until Instantiate or AssociateInstanceInternal sets it. The private setter keeps those
    /// two methods and ClearInstance as the only writers.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
    {
        get;
        private set;
    }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Allows one runtime node per wrapper: a second call throws until ClearInstance resets the
    /// instance.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>();
        // Stored before returning so that NodeInstance reports the new node straight away.
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Binds a runtime node that was built elsewhere. Unlike Instantiate, it does not check for an
    /// existing instance, so a matching node replaces the current one.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // A node of any other generic shape is rejected here, and the previously held instance
        // stays as it was.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven argument inputs are added on top of whatever the base declares. This must match the
    /// seven cases answered by GetInputInternal.
    /// </summary>
    public override int NodeInputCount => 7 + base.NodeInputCount;

    public override int NodeOutputCount => 1 + base.NodeOutputCount;

    /// <summary>
    /// The base gets the shared index first. If it returns null, the remaining index is matched
    /// against the arguments 0 to 6.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef val = base.GetInputInternal(ref index);
        if (val != null)
        {
            return val;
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
        }
        // A miss reduces the index by the seven inputs owned here so a further lookup can continue
        // from the remainder. For example, a remaining 9 matches no case, becomes 2 and returns
        // null.
        index -= 7;
        return null;
    }

    /// <summary>
    /// Same chaining as the inputs, with a single output: a remaining 0 yields Result, and anything
    /// else is reduced by one.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    /// <summary>
    /// All four classes report this same name, so the name alone does not tell the arities apart.
    /// </summary>
    public override string NodeName => "Async Function Proxy";

    /// <summary>
    /// Left empty because the synchronized members are created in InitializeSyncMembers, not in the
    /// constructor.
    /// </summary>
    public AsyncObjectFunctionProxy_0022()
    {
    }

    /// <summary>
    /// Base members are set up first, then one reference per argument and the Result output. Until
    /// this runs, GetSyncMember returns null for these fields.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// Fixed numbering: 0 to 2 are persistent, updateOrder and EnabledField, 3 is Next, 4 is
    /// Method, the arguments follow from 5, and Result is 12. Any other index throws, and adding an
    /// argument would shift Result.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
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
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    /// <summary>
    /// Plain parameterless construction, equivalent to calling the constructor; it does no sync
    /// setup of its own.
    /// </summary>
    public static AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
/// <summary>
/// Eight-argument variant with the same layout as the seven-argument class above. It adds Arg7,
/// whose type T7 is also unmanaged and read from a value output.
/// </summary>
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    /// <summary>
    /// Extra unmanaged argument, placed after Arg6 in the delegate, the input lookup and the sync
    /// member numbering.
    /// </summary>
    public SyncRef<INodeValueOutput<T7>> Arg7;

    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Needs the global:: prefix for the same namespace-resolution reason as the seven-argument
    /// class.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
    {
        get;
        private set;
    }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws on a second call for the same wrapper until ClearInstance runs.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Replaces any held instance with a matching node, and throws ArgumentException for any other
    /// node type.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Eight argument inputs plus the base count, matching the eight cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => 8 + base.NodeInputCount;

    public override int NodeOutputCount => 1 + base.NodeOutputCount;

    /// <summary>
    /// The base answers first. A remaining index of 0 to 7 selects the argument of that position.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef val = base.GetInputInternal(ref index);
        if (val != null)
        {
            return val;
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
        // A miss subtracts all eight owned inputs. For example, a remaining 10 becomes 2 for
        // whatever lookup follows.
        index -= 8;
        return null;
    }

    /// <summary>
    /// Single-output chaining: a remaining 0 is Result, and otherwise the index drops by one.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0022()
    {
    }

    /// <summary>
    /// Creates the eight argument references and Result after the base members, so GetSyncMember
    /// can return them.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// Arg7 takes index 12, which pushes Result to 13; the first five indices match the other
    /// classes.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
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
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    /// <summary>
    /// Returns a new wrapper without running any sync setup itself.
    /// </summary>
    public static AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// Six-argument variant in which both T0 and T1 come from object outputs. T2, T3 and T4 are
/// unmanaged value inputs, and T5 is again an object input.
/// </summary>
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
{
    /// <summary>
    /// Object output reference: T0 has no unmanaged constraint here, unlike in the
    /// AsyncObjectFunctionProxy_0022 classes.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// The global:: prefix keeps the name pointing at the runtime class rather than at this one.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance
    {
        get;
        private set;
    }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// One runtime node per wrapper; a second call throws until ClearInstance runs.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Accepts only the runtime node with exactly these six argument types plus TResult, and throws
    /// for anything else.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Six argument inputs on top of the base count, matching the six cases answered below.
    /// </summary>
    public override int NodeInputCount => 6 + base.NodeInputCount;

    public override int NodeOutputCount => 1 + base.NodeOutputCount;

    /// <summary>
    /// The base is tried first. A remaining 0 to 5 picks the matching argument reference.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef val = base.GetInputInternal(ref index);
        if (val != null)
        {
            return val;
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
        }
        // A miss subtracts the six owned inputs. For example, a remaining 6 becomes 0 for the next
        // lookup in the chain.
        index -= 6;
        return null;
    }

    /// <summary>
    /// One output: a remaining 0 returns Result, and any other index is reduced by one.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0023()
    {
    }

    /// <summary>
    /// Creates the two object references first, then the three value references, the last object
    /// reference and Result, all after the base members.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// With six arguments at 5 to 10, Result sits at 11; indices 0 to 4 are the same as in the
    /// other classes.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            3 => Next, 
            4 => Method, 
            5 => Arg0, 
            6 => Arg1, 
            7 => Arg2, 
            8 => Arg3, 
            9 => Arg4, 
            10 => Arg5, 
            11 => Result, 
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    /// <summary>
    /// Returns a new wrapper without running any sync setup itself.
    /// </summary>
    public static AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
/// <summary>
/// Seven-argument variant: the six-argument class above plus an unmanaged T6. It differs from the
/// first seven-argument class only in reading T0 from an object output.
/// </summary>
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    /// <summary>
    /// Extra unmanaged argument, read from a value output and placed last among the inputs.
    /// </summary>
    public SyncRef<INodeValueOutput<T6>> Arg6;

    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// The global:: prefix again avoids resolving into the nested FrooxEngine.FrooxEngine
    /// namespace.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
    {
        get;
        private set;
    }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws if a runtime node is already held, so ClearInstance must run before creating another.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Replaces the held instance with a matching node, and throws for nodes of any other generic
    /// shape.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven argument inputs plus the base count, matching the seven cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => 7 + base.NodeInputCount;

    public override int NodeOutputCount => 1 + base.NodeOutputCount;

    /// <summary>
    /// The base is asked first. A remaining 0 to 6 selects the argument reference of that position.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef val = base.GetInputInternal(ref index);
        if (val != null)
        {
            return val;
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
        }
        // A miss subtracts seven. For example, a remaining 8 becomes 1 for the next lookup.
        index -= 7;
        return null;
    }

    /// <summary>
    /// Single output: a remaining 0 yields Result, and otherwise the index is reduced by one.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0023()
    {
    }

    /// <summary>
    /// Creates Arg0 and Arg1 as object references, Arg2 to Arg4 and Arg6 as value references, Arg5
    /// as an object reference, then Result.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// Same numbering as the first seven-argument class: arguments occupy 5 to 11 and Result is 12.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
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
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    /// <summary>
    /// Returns a new wrapper and leaves sync member setup to InitializeSyncMembers.
    /// </summary>
    public static AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
