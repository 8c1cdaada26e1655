/*
 * Wraps asynchronous-function proxy nodes as synchronized components, with one generic class per
 * argument shape: six, seven or eight arguments feeding one result. Each class holds a reference
 * field per argument and an output for the result. It pairs itself with a runtime node class of
 * the same name and arity in another namespace; Instantiate creates that node,
 * AssociateInstanceInternal binds an existing one and ClearInstance drops it. Input and output
 * lookups first let the base class claim an index, then map what is left onto the arguments and
 * the result. Arguments whose type parameter is constrained to unmanaged are referenced as value
 * outputs and the rest as object outputs, so the classes differ only in argument count and in that
 * value/object pattern.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
/// <summary>
/// Six-argument form in which T1, T2 and T4 are unmanaged and wired through value outputs, while
/// T0, T3 and T5 use object outputs. The delegate type handed to the base is a Func over the same
/// parameters that returns Task&lt;TResult&gt;.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.O_BCS)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
    // This argument is an object-output reference because T0 carries no unmanaged constraint.
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    // A value-output reference is possible here because T1 is constrained to unmanaged; Arg2 and
    // Arg4 follow the same rule.
    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    // The single result is always an object output, since TResult has no unmanaged constraint.
    public NodeObjectOutput<TResult> Result;

    // The global:: prefix is required because the same qualified path, looked up from inside this
    // namespace, would resolve to this wrapper class itself rather than to the runtime node class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, TResult>);

    // This is null until Instantiate or AssociateInstanceInternal sets it, and it returns to null
    // after ClearInstance; NodeInstance exposes it without the generic type.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Creates and records the runtime node, and refuses a second call while one is held. The node
    // is stored before the cast to N, so a mismatched N returns null from the as cast but still
    // leaves the node recorded.
    public override N Instantiate<N> ()
    {
        if (TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, TResult> ();
        TypedNodeInstance = asyncObjectFunctionProxy;
        return asyncObjectFunctionProxy as N;
    }

    // Binds an existing runtime node and replaces any current one without the already-instantiated
    // check. A null or differently typed node fails the pattern match and throws
    // ArgumentException.
    protected override void AssociateInstanceInternal (INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy) {
            TypedNodeInstance = asyncObjectFunctionProxy;
            return;
        }
        throw new ArgumentException(string.Format("Node instance is not of type {0}", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, TResult>)));
    }

    // Clearing is what allows Instantiate to run again on the same wrapper without throwing.
    public override void ClearInstance ()
    {
        TypedNodeInstance = null;
    }

    // Adds six inputs to the base count, matching the six cases handled in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base sees the index first and keeps it when it returns non-null. Otherwise the remaining
    // index is read as local to this class, so 0 to 5 select Arg0 to Arg5.
    protected override ISyncRef GetInputInternal (ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null) {
            return inputInternal;
        }
        switch (index) {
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
        default:
            // Past the last argument, the index is reduced by this class's six inputs before null
            // is returned. For example, a local 8 leaves as 2, which tells the caller how far
            // beyond these inputs it pointed.
            index -= 6;
            return null;
        }
    }

    // Outputs follow the same scheme: once the base declines, local 0 is Result and any other
    // index is reduced by one. For example, a local 3 leaves as 2 and null is returned.
    protected override INodeOutput GetOutputInternal (ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null) {
            return outputInternal;
        }
        if (index == 0) {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    // Base members are created first, then one reference per argument in order, then the result
    // output.
    protected override void InitializeSyncMembers ()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // The flat member index puts the base members persistent, updateOrder, EnabledField, Next and
    // Method at 0 to 4, the six arguments at 5 to 10, and Result at 11. Any other value, including
    // a negative one, throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember (int index)
    {
        return index switch {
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
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    // Static factory that returns a fresh wrapper with no runtime node attached.
    public static AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
/// <summary>
/// Seven-argument form that adds T6 as another unmanaged, value-output argument. The first six
/// parameters keep the same value/object pattern as the six-argument class above.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.O_BCS)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    // Arg6 is a value output because T6 is constrained to unmanaged.
    public SyncRef<INodeValueOutput<T6>> Arg6;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // The same single-instance rule applies: while a node is held this throws
    // InvalidOperationException, until ClearInstance runs.
    public override N Instantiate<N> ()
    {
        if (TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, TResult> ();
        TypedNodeInstance = asyncObjectFunctionProxy;
        return asyncObjectFunctionProxy as N;
    }

    protected override void AssociateInstanceInternal (INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy) {
            TypedNodeInstance = asyncObjectFunctionProxy;
            return;
        }
        throw new ArgumentException(string.Format("Node instance is not of type {0}", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, TResult>)));
    }

    public override void ClearInstance ()
    {
        TypedNodeInstance = null;
    }

    // Seven inputs are added over the base count, one each for Arg0 through Arg6.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal (ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null) {
            return inputInternal;
        }
        switch (index) {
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
        default:
            // Indices past Arg6 are reduced by seven, so a local 9 leaves as 2 and null is
            // returned.
            index -= 7;
            return null;
        }
    }

    protected override INodeOutput GetOutputInternal (ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null) {
            return outputInternal;
        }
        // Result is still the only output of this class, at local index 0.
        if (index == 0) {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers ()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // With seven arguments, Arg6 takes member index 11 and Result moves to 12.
    public override ISyncMember GetSyncMember (int index)
    {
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
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            12 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    // Factory that returns an unattached seven-argument wrapper.
    public static AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, TResult> __New ()
    {
        return new AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
/// <summary>
/// Eight-argument form whose last two parameters, T6 and T7, are both unmanaged and are read
/// through value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.O_BCS)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    // Arg7 is a value output because T7 is constrained to unmanaged.
    public SyncRef<INodeValueOutput<T7>> Arg7;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Throws when a node is already held; otherwise it creates, stores and returns the
    // eight-argument runtime node.
    public override N Instantiate<N> ()
    {
        if (TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult> ();
        TypedNodeInstance = asyncObjectFunctionProxy;
        return asyncObjectFunctionProxy as N;
    }

    // As in the other forms, a null or mismatched node throws, and a matching node overwrites any
    // held instance.
    protected override void AssociateInstanceInternal (INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy) {
            TypedNodeInstance = asyncObjectFunctionProxy;
            return;
        }
        throw new ArgumentException(string.Format("Node instance is not of type {0}", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)));
    }

    public override void ClearInstance ()
    {
        TypedNodeInstance = null;
    }

    // Eight inputs are added over the base count, matching cases 0 to 7 below.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal (ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null) {
            return inputInternal;
        }
        switch (index) {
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
            // Eight is subtracted, so a local 8, the first index past Arg7, leaves as 0.
            index -= 8;
            return null;
        }
    }

    protected override INodeOutput GetOutputInternal (ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null) {
            return outputInternal;
        }
        if (index == 0) {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers ()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Arg0 through Arg7 occupy member indices 5 to 12, and Result moves to 13.
    public override ISyncMember GetSyncMember (int index)
    {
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
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            12 => Arg7,
            13 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    // Factory that returns an unattached eight-argument wrapper.
    public static AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New ()
    {
        return new AsyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// Six-argument form with the value/object pattern shifted by one: T0, T2 and T4 are unmanaged and
/// use value outputs, while T1, T3 and T5 use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.O_BCS)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
    // Arg0 is a value output here, whereas in the six-argument AsyncObjectFunctionProxy_0029 it is
    // an object output.
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Like the other forms, this stores the new node before the cast to N, so a failed cast still
    // leaves the instance recorded.
    public override N Instantiate<N> ()
    {
        if (TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult> ();
        TypedNodeInstance = asyncObjectFunctionProxy;
        return asyncObjectFunctionProxy as N;
    }

    protected override void AssociateInstanceInternal (INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy) {
            TypedNodeInstance = asyncObjectFunctionProxy;
            return;
        }
        throw new ArgumentException(string.Format("Node instance is not of type {0}", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult>)));
    }

    public override void ClearInstance ()
    {
        TypedNodeInstance = null;
    }

    // Six inputs are added, the same count as the other six-argument form, even though the kinds
    // alternate differently.
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal (ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null) {
            return inputInternal;
        }
        switch (index) {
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
        default:
            // Indices past Arg5 are reduced by six before null is returned, so a local 6 leaves as
            // 0.
            index -= 6;
            return null;
        }
    }

    protected override INodeOutput GetOutputInternal (ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null) {
            return outputInternal;
        }
        if (index == 0) {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    // Creation follows the alternating pattern value, object, value, object, value, object, and
    // then creates the result output.
    protected override void InitializeSyncMembers ()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Member indices use the same layout as the other six-argument form: 0 to 4 for base members,
    // 5 to 10 for the arguments and 11 for Result. Other values throw.
    public override ISyncMember GetSyncMember (int index)
    {
        return index switch {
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
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    // Factory that returns an unattached wrapper of this shifted six-argument form.
    public static AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
}
