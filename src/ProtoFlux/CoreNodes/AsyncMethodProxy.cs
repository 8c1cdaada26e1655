/*
 * Wraps runtime async method proxy nodes in synchronized data-model components, one class per
 * argument shape. Each class pairs a Func delegate signature ending in Task with one SyncRef input
 * per argument. Arguments whose type parameter is constrained to unmanaged are wired to value
 * outputs, and the rest to object outputs. A component either creates its runtime node through
 * Instantiate or adopts an existing one through AssociateInstanceInternal, then keeps it in
 * TypedNodeInstance until ClearInstance. Inputs and sync members are numbered with the base
 * class's entries first and this class's arguments after them, in declaration order.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Five-argument shape: Arg0 to Arg2 accept any type through object outputs, while Arg3 and Arg4
/// require unmanaged types and read value outputs. The same type parameters close both the delegate
/// and the runtime node type.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Custom)]
public class AsyncMethodProxy_0007<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task>> where T3 : unmanaged where T4 : unmanaged
{
    // Points at the output that supplies the first delegate argument. It is the first input after
    // the base class's inputs and sync member 5.
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    // The first value-typed argument in this shape, allowed because T3 is constrained to
    // unmanaged.
    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    // Names the runtime node in FrooxEngine.ProtoFlux.CoreNodes, which shares this class's simple
    // name but not its namespace, hence the global qualification.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

    // Stays null until Instantiate or AssociateInstanceInternal has stored a node, and returns to
    // null after ClearInstance.
    public override INode NodeInstance => TypedNodeInstance;

    // Creates the runtime node at most once per component; a second call without ClearInstance in
    // between throws. The node is stored before the cast, so if N is not a type the node converts
    // to, the caller gets null while TypedNodeInstance still holds the new node.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Binds an already existing runtime node instead of creating one. A node of any other type,
    // including the same proxy closed over different type arguments, is rejected with
    // ArgumentException, and the current instance stays unchanged.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4> asyncMethodProxy)
        {
            TypedNodeInstance = asyncMethodProxy;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4>));
    }

    // Dropping the reference is what lets Instantiate succeed again on this component.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds this class's five arguments to whatever the base class reports, matching the five cases
    // handled in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 5;

    // The base class is asked first; only when it returns null is index read as a position among
    // this class's own arguments. For example, a leftover index of 3 yields Arg3.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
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
            // An index past the five arguments is reduced by 5 and null is returned, so a caller
            // can carry the reduced index on. For example, 7 becomes 2.
            default:
                index -= 5;
                return null;
        }
    }

    // Every shape in this file reports the same display name; only the type arguments tell them
    // apart.
    public override string NodeName => "Async Method Proxy";

    public AsyncMethodProxy_0007()
    {
    }

    // The base members are set up first, then one fresh SyncRef per argument. The Arg fields hold
    // null until this runs, so GetSyncMember and GetInputInternal would hand out null before it.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
    }

    // Sync member order is fixed: the five base members take 0 to 4, then the arguments follow
    // from 5 in declaration order, so Arg4 is member 9. Any other index, negative or 10 and above,
    // throws. Reordering these entries changes which member each index names.
    public override ISyncMember GetSyncMember(int index)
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
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    // Static factory that only calls the parameterless constructor; it does not create the runtime
    // node.
    public static AsyncMethodProxy_0007<T0, T1, T2, T3, T4> __New()
    {
        return new AsyncMethodProxy_0007<T0, T1, T2, T3, T4>();
    }
}

/// <summary>
/// Six-argument shape: the first three arguments stay object-typed, and Arg3 to Arg5 are unmanaged
/// value arguments. The delegate gains a sixth parameter before Task.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Custom)]
public class AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Same single-instance rule as the five-argument shape: a stored node blocks another
    // Instantiate until ClearInstance runs.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Accepts only the six-argument runtime node; a five-argument node of the same name fails the
    // type test and throws.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5> asyncMethodProxy)
        {
            TypedNodeInstance = asyncMethodProxy;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Six argument inputs follow the base inputs, matching cases 0 to 5 below.
    public override int NodeInputCount => base.NodeInputCount + 6;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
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
            // The index is reduced by this shape's six arguments, so a leftover 8 comes back as 2
            // together with null.
            default:
                index -= 6;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    public AsyncMethodProxy_0007()
    {
    }

    // Arg5 is created last, after the base members and the other arguments, in the same order
    // GetSyncMember lists them.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
    }

    // Members 5 to 10 map to Arg0 to Arg5, and index 11 or above throws.
    public override ISyncMember GetSyncMember(int index)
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
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5> __New()
    {
        return new AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5>();
    }
}

/// <summary>
/// Seven-argument shape: Arg0 to Arg2 are object-typed, and Arg3 to Arg6 are value-typed under
/// their unmanaged constraints.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Custom)]
public class AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Creates the seven-argument runtime node once; a repeat call throws until the instance is
    // cleared.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy)
        {
            TypedNodeInstance = asyncMethodProxy;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven argument inputs are added to the base count.
    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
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
            // Leftover indexes past Arg6 drop by 7; for example, 9 becomes 2 and null is returned.
            default:
                index -= 7;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    public AsyncMethodProxy_0007()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
    }

    // Arg6 lands at member 11, and 12 and beyond throw.
    public override ISyncMember GetSyncMember(int index)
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
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6>();
    }
}

/// <summary>
/// Eight-argument shape, the largest here: three object arguments, then five unmanaged value
/// arguments from Arg3 to Arg7, closing a Func with eight parameters.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Custom)]
public class AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeValueOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Same once-only creation as the smaller shapes, producing the eight-argument runtime node.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy)
        {
            TypedNodeInstance = asyncMethodProxy;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight argument inputs are added to the base count.
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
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
            // Past Arg7 the index drops by 8; for example, 10 becomes 2 and null is returned.
            default:
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    public AsyncMethodProxy_0007()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    // Members 5 to 12 are the eight arguments, and 13 or above throws.
    public override ISyncMember GetSyncMember(int index)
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
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}

/// <summary>
/// Reverses the other shapes' pattern: Arg0 to Arg2 require unmanaged types and read value outputs,
/// while Arg3 is unconstrained and read from an object output. Its runtime node is the 0008 type,
/// so a 0007 node passed to AssociateInstanceInternal is rejected.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Custom)]
public class AsyncMethodProxy_0008<T0, T1, T2, T3> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    // The only object-typed argument in this shape, since T3 carries no unmanaged constraint.
    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Type test against the four-argument 0008 runtime node; anything else throws and leaves
    // TypedNodeInstance as it was.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3> asyncMethodProxy)
        {
            TypedNodeInstance = asyncMethodProxy;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 4;

    // With four arguments, a leftover index of 3 gives Arg3, and 4 or more is reduced by 4 with
    // null returned.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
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
            default:
                index -= 4;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    public AsyncMethodProxy_0008()
    {
    }

    // Creates value references for the first three arguments and an object reference for the last,
    // matching the constraints on T0 to T3.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
    }

    // Members 5 to 8 are the arguments, and index 9 or above throws.
    public override ISyncMember GetSyncMember(int index)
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
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static AsyncMethodProxy_0008<T0, T1, T2, T3> __New()
    {
        return new AsyncMethodProxy_0008<T0, T1, T2, T3>();
    }
}

/// <summary>
/// Five-argument 0008 shape: value arguments Arg0 to Arg2, object argument Arg3, then Arg4 back to
/// a value output under its own unmanaged constraint.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Custom)]
public class AsyncMethodProxy_0008<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    // Value-typed again because T4 is constrained to unmanaged, unlike T3 just before it.
    public SyncRef<INodeValueOutput<T4>> Arg4;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Creates the five-argument 0008 runtime node once; it cannot be confused with the 0007
    // five-argument shape, whose runtime node type differs.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4> asyncMethodProxy)
        {
            TypedNodeInstance = asyncMethodProxy;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Five argument inputs are added to the base count.
    public override int NodeInputCount => base.NodeInputCount + 5;

    // Same lookup as the other shapes: base inputs first, then Arg0 to Arg4 by leftover index. For
    // example, 6 is reduced to 1 and yields null.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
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
            default:
                index -= 5;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    public AsyncMethodProxy_0008()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
    }

    // Arg4 sits at member 9, and 10 or above throws.
    public override ISyncMember GetSyncMember(int index)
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
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    // Factory for this shape, equivalent to calling its parameterless constructor.
    public static AsyncMethodProxy_0008<T0, T1, T2, T3, T4> __New()
    {
        return new AsyncMethodProxy_0008<T0, T1, T2, T3, T4>();
    }
}
