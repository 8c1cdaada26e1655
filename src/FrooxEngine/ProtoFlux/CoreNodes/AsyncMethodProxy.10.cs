/*
 * Defines five data-model node classes, each standing for a runtime ProtoFlux node of the same
 * name in the global FrooxEngine.ProtoFlux.CoreNodes namespace and passing a Func of eight
 * arguments returning Task to its DataModelAsyncMethodProxy base. Each class holds eight synced
 * references, Arg0 to Arg7, one per delegate argument: a type parameter constrained to unmanaged
 * is wired to an INodeValueOutput, any other to an INodeObjectOutput. Positions 3 and 6 are value
 * outputs and positions 4, 5 and 7 object outputs in all five classes, which differ only at
 * positions 0 to 2. InitializeSyncMembers must run before the references are read. The runtime
 * node is bound once by Instantiate or AssociateInstanceInternal and released by ClearInstance,
 * and inputs are resolved by index only after the base class has claimed its own.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T1, T2, T3 and T6 are unmanaged and so use value outputs, while Arg0, Arg4, Arg5 and Arg7 use
/// object outputs; the field types, the constraints and the objects created in
/// InitializeSyncMembers must agree position by position.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AsyncMethodProxy)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged
{

    /// <summary>
    /// Object output for the first delegate argument, because T0 carries no unmanaged constraint in
    /// this class.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    /// <summary>
    /// Value output, allowed because T1 is constrained to unmanaged here.
    /// </summary>
    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    /// <summary>
    /// The runtime node class this component stands for, with the same type arguments; Instantiate
    /// builds exactly this type and AssociateInstanceInternal accepts only it.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7>);

    /// <summary>
    /// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    /// ClearInstance; the private setter keeps those three members the only writers.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    /// <summary>
    /// Returns the same object as TypedNodeInstance, typed as INode, so it is null in the same
    /// cases.
    /// </summary>
    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Creates the runtime node only when none is bound, so a second call without ClearInstance in
    /// between throws. The node is stored before the cast to N, so if N is not a type the node
    /// converts to, the caller receives null while the node stays bound.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    /// <summary>
    /// Adopts a node created elsewhere, but only one whose exact generic type matches; a node of
    /// any other type, or null, fails the pattern test, leaves the current binding as it was and
    /// raises ArgumentException naming the expected type.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    /// <summary>
    /// Drops only the reference and does nothing to the node itself; afterwards Instantiate is
    /// allowed to run again.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Has to match the eight cases in GetInputInternal; adding or removing an argument means
    /// changing this count, the switch, InitializeSyncMembers and GetSyncMember together.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    /// <summary>
    /// The base class is asked first. Only when it returns null does the switch treat index as
    /// counted from this class's first input, so 0 yields Arg0 and 7 yields Arg7.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
        // An index past the eight arguments is lowered by 8 and null is returned, so whoever holds
        // the ref variable sees how far beyond this class the request lies. Example: a local index
        // of 10 matches no case, leaves as 2, and the call returns null.
        index -= 8;
        return null;
    }

    public override string NodeName => "Async Method Proxy";

    /// <summary>
    /// The base members are created first, then each argument reference. Until this runs the Arg
    /// fields are null, so GetInputInternal and GetSyncMember would hand out null for them.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    /// <summary>
    /// Fixed table: slots 0 to 4 hold the base members and slots 5 to 12 hold Arg0 to Arg7, so
    /// argument n sits at n + 5; for example Arg3 is slot 8. Any index below 0 or above 12 throws
    /// ArgumentOutOfRangeException, and reordering entries changes what every index-based lookup
    /// receives.
    /// </summary>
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

    /// <summary>
    /// Parameterless factory that returns an unbound component; no runtime node exists until
    /// Instantiate or AssociateInstanceInternal is called on it.
    /// </summary>
    public static AsyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
/// <summary>
/// Same layout as AsyncMethodProxy_00B1 except that T0 is unmanaged and T1 is not, so Arg0 is a
/// value output and Arg1 an object output; positions 2, 3 and 6 stay value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AsyncMethodProxy)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged
{

    /// <summary>
    /// Value output, because T0 is constrained to unmanaged in this class.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;

    /// <summary>
    /// Object output, since T1 has no unmanaged constraint here.
    /// </summary>
    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Same one-time rule as the other classes: a bound node makes this throw, and a failed cast to
    /// N still leaves the new node stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only this class's own node type passes; an AsyncMethodProxy_00B1 node with identical
        // type arguments is still rejected.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    /// <summary>
    /// Index arrives already tested by the base class; a null base result means index now counts
    /// from Arg0 of this class.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
        // Example: a local index of 8 is one past Arg7, becomes 0, and null is returned.
        index -= 8;
        return null;
    }

    public override string NodeName => "Async Method Proxy";

    /// <summary>
    /// Arg0 and Arg1 are created with value and object output types in that order, matching the
    /// field declarations and the constraints on T0 and T1.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    /// <summary>
    /// Same thirteen-slot order as the other classes, with Arg0 at slot 5 and Arg7 at slot 12.
    /// </summary>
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

    public static AsyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
/// <summary>
/// Only T2, T3 and T6 are unmanaged, so Arg0 and Arg1 both take object outputs alongside Arg4, Arg5
/// and Arg7; this class has the fewest constraints on its first two positions.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AsyncMethodProxy)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged
{

    /// <summary>
    /// Object output, because T0 is unconstrained in this class.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    /// <summary>
    /// Object output as well, since T1 also lacks the unmanaged constraint here.
    /// </summary>
    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws when a node is already bound; call ClearInstance first to build a fresh one.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    /// <summary>
    /// Base inputs come first, then the eight arguments in declaration order.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
        // Example: a local index of 15 matches no case, leaves as 7, and null is returned.
        index -= 8;
        return null;
    }

    public override string NodeName => "Async Method Proxy";

    /// <summary>
    /// Each SyncRef type here must match its field; both Arg0 and Arg1 use object outputs in this
    /// class.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    /// <summary>
    /// Slot 5 is Arg0 and slot 12 is Arg7, as in the other classes; the base members fill slots 0
    /// to 4.
    /// </summary>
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

    public static AsyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
/// <summary>
/// T0, T1, T3 and T6 are unmanaged. Arg2 is therefore an object output, unlike
/// AsyncMethodProxy_00B1 to AsyncMethodProxy_00B3, where position 2 is a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AsyncMethodProxy)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged
{

    /// <summary>
    /// Value output, because T0 is constrained to unmanaged here.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    /// <summary>
    /// Object output, since T2 has no unmanaged constraint in this class.
    /// </summary>
    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// A bound node makes this throw; the new node is stored before the cast to N.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Any node other than this exact generic type raises ArgumentException and leaves
        // TypedNodeInstance unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    /// <summary>
    /// Indices the base class declines are read locally, so index 2 here is Arg2, the object-typed
    /// argument.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
        // Example: a local index of 9 becomes 1 and the call returns null.
        index -= 8;
        return null;
    }

    public override string NodeName => "Async Method Proxy";

    /// <summary>
    /// Arg0, Arg1, Arg3 and Arg6 get value outputs; the remaining four get object outputs.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    /// <summary>
    /// Same fixed order; Arg2 sits at slot 7.
    /// </summary>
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

    public static AsyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
/// <summary>
/// T1, T3 and T6 are unmanaged, so Arg0, Arg2, Arg4, Arg5 and Arg7 use object outputs, giving this
/// class five object-typed inputs against three value-typed ones.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AsyncMethodProxy)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged
{

    /// <summary>
    /// Object output, because T0 is unconstrained here.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    /// <summary>
    /// Value output, because T1 is constrained to unmanaged.
    /// </summary>
    public SyncRef<INodeValueOutput<T1>> Arg1;

    /// <summary>
    /// Object output, since T2 has no unmanaged constraint in this class.
    /// </summary>
    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// One-time creation as in the other classes; ClearInstance is needed before a second call.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Rejects nodes of any other type, including the other four classes here with the same
        // type arguments.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    /// <summary>
    /// The base class is consulted first; the switch then maps local indices 0 to 7 onto Arg0 to
    /// Arg7.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
        // Example: a local index of 12 becomes 4 and null is returned.
        index -= 8;
        return null;
    }

    public override string NodeName => "Async Method Proxy";

    /// <summary>
    /// Value outputs are created only for Arg1, Arg3 and Arg6, matching the unmanaged parameters.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    /// <summary>
    /// Same thirteen slots as the other classes; Arg6, the last value-typed argument, is slot 11.
    /// </summary>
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

    /// <summary>
    /// Returns a fresh, unbound component for this variant.
    /// </summary>
    public static AsyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
