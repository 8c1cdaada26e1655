/*
 * Defines five data-model wrappers, each tying one runtime AsyncMethodProxy node class of the same
 * name to a DataModelAsyncMethodProxy over a Func delegate that takes seven or eight parameters
 * and returns a Task. Each wrapper holds at most one typed node instance at a time. Instantiate
 * creates that instance and AssociateInstanceInternal attaches an existing one, while
 * ClearInstance drops it. Each delegate parameter gets an Arg SyncRef that points at another
 * node's output: parameters constrained to unmanaged use INodeValueOutput, and the others use
 * INodeObjectOutput. The Arg fields are created in InitializeSyncMembers after the base members,
 * and GetSyncMember and GetInputInternal reach them by index after the base class's own members,
 * so these three methods and NodeInputCount must agree on order and count.
 */
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.StructUnmanaged|GenericTypesAttribute.Group.Enums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T2 : unmanaged
{
    /// <summary>
    /// Inside this file's FrooxEngine.FrooxEngine namespace, a bare FrooxEngine would resolve to
    /// the inner namespace and name this wrapper class itself. The global:: prefix is what makes
    /// this the runtime node class instead.
    /// </summary>
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6>);

    /// <summary>
    /// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    /// ClearInstance. The private setter keeps writes inside this class.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
    /// <summary>
    /// Same object seen through INode, so it is null exactly when TypedNodeInstance is.
    /// </summary>
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one instance may be held at a time, so ClearInstance has to run before Instantiate
        // can succeed a second time.
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6>();
        // The node is stored before the cast below. It therefore stays held even when N is a type
        // the node does not derive from and the as cast hands back null.
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only the exact closed type with the same T0 to T6 matches; a node built with other type
        // arguments falls through to the throw. Unlike Instantiate, this path does not check for a
        // held instance and simply replaces it.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6> node2)
        {
            TypedNodeInstance = node2;
            return;
        }

        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
    }

    public override void ClearInstance()
    {
        // After this, NodeInstance reports null and the guard in Instantiate no longer blocks.
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Adds this class's seven Arg inputs to whatever the base reports. It must stay equal to the
    /// number of cases handled in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    /// <summary>
    /// T0 is unmanaged, so this is a value output; Arg1 and Arg2 follow the same rule.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    /// <summary>
    /// T3 to T6 have no unmanaged constraint, so Arg3 through Arg6 reference object outputs
    /// instead.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base gets the first chance to claim the index. If it returns null, the switch below
        // treats index as relative to this class's inputs, which is the same convention the
        // default branch leaves for whoever continues the lookup.
        if (base.GetInputInternal(ref index) is { } input)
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
            default:
                // An index past this class's seven inputs is shifted down by seven before null is
                // returned, so a caller can keep resolving further. For example, 9 arriving here
                // leaves 2.
                index -= 7;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    public AsyncMethodProxy_0078() { }

    protected override void InitializeSyncMembers()
    {
        // Base members are created first. The seven Arg fields stay null until the lines below
        // run, so earlier lookups through GetSyncMember or GetInputInternal yield null for them.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    }

    /// <summary>
    /// Slots 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next and Method, and 5
    /// to 11 are Arg0 to Arg6. Inserting or reordering a case shifts every later slot, so the table
    /// has to follow the field order.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            // Unlike GetInputInternal, an index outside 0 to 11 throws instead of returning null.
            default: throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Static factory around the parameterless constructor, whose body is empty. TypedNodeInstance
    /// is therefore left unset until Instantiate or AssociateInstanceInternal runs.
    /// </summary>
    public static AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6> __New()
        => new AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6>();
}

[GenericTypes(GenericTypesAttribute.Group.StructUnmanaged|GenericTypesAttribute.Group.Enums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T2 : unmanaged
    where T7 : unmanaged
{
    /// <summary>
    /// The global:: prefix keeps this pointing at the runtime class rather than at this wrapper, as
    /// in the seven-parameter form.
    /// </summary>
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // One held instance at a time, the same as in every wrapper in this file.
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Requires the same eight type arguments; any other node type reaches the throw.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> node2)
        {
            TypedNodeInstance = node2;
            return;
        }

        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Base count plus eight, matching cases 0 to 7 in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    /// <summary>
    /// T7 is unmanaged, so Arg7 is a value output even though it follows the four object outputs
    /// Arg3 to Arg6.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs are tried first; only on null does the local index range 0 to 7 apply.
        if (base.GetInputInternal(ref index) is { } input)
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
            default:
                // Shifts by eight here: an index of 10 arriving at this switch leaves 2 for the
                // caller.
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    public AsyncMethodProxy_0078() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        // Created last, matching its slot 12 in GetSyncMember and slot 7 in GetInputInternal.
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            // Arg7 takes the final slot, one past the seven-parameter form's Arg6 at 11.
            case 12: return Arg7;
            // Valid slots run from 0 to 12; anything else throws.
            default: throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Creates only the wrapper; the runtime node comes later through Instantiate.
    /// </summary>
    public static AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        => new AsyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7>();
}

[GenericTypes(GenericTypesAttribute.Group.StructUnmanaged|GenericTypesAttribute.Group.Enums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>>
    where T1 : unmanaged
    where T2 : unmanaged
{
    /// <summary>
    /// A separate runtime class from AsyncMethodProxy_0078 even though the parameter count is the
    /// same, so wrappers of the two cannot share node instances.
    /// </summary>
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A node of AsyncMethodProxy_0078 with matching arguments still fails this test, because
        // the classes differ.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6> node2)
        {
            TypedNodeInstance = node2;
            return;
        }

        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven inputs, the same count as the 0078 form; only the output kinds differ.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    /// <summary>
    /// T0 lacks the unmanaged constraint in this class, so Arg0 references an object output. Its
    /// slots stay 0 for inputs and 5 for members.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    /// <summary>
    /// T1 and T2 are the only value outputs in this class.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } input)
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
            default:
                // Subtracts seven, so an index of 8 arriving here leaves 1.
                index -= 7;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    public AsyncMethodProxy_0079() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Created as an object-output reference to match the field type; a value-output SyncRef
        // would not compile against Arg0's declared type.
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            // Out-of-range indices throw, as in the other classes.
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6> __New()
        => new AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6>();
}

[GenericTypes(GenericTypesAttribute.Group.StructUnmanaged|GenericTypesAttribute.Group.Enums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T7 : unmanaged
{
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Matching needs all eight type arguments of this class, so a seven-parameter 0079 node is
        // rejected.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> node2)
        {
            TypedNodeInstance = node2;
            return;
        }

        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Base plus eight, in step with the eight switch cases below and with slots 5 to 12 in
    /// GetSyncMember.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    /// <summary>
    /// Value output because T7 is unmanaged, the same as in the eight-parameter 0078 form.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } input)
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
            default:
                // Shifts by eight: 11 becomes 3 before null is returned.
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    public AsyncMethodProxy_0079() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        // Must be the final assignment, in line with Arg7 being the last member slot.
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            // The last valid slot; 13 or more throws below.
            case 12: return Arg7;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Wrapper-only factory; no runtime node is attached yet.
    /// </summary>
    public static AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        => new AsyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7>();
}

[GenericTypes(GenericTypesAttribute.Group.StructUnmanaged|GenericTypesAttribute.Group.Enums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>>
    where T0 : unmanaged
    where T2 : unmanaged
{
    /// <summary>
    /// Yet another distinct runtime class, so association with a 0078 or 0079 node of the same
    /// arity fails.
    /// </summary>
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // The same single-instance guard as in the other wrappers.
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6> node2)
        {
            TypedNodeInstance = node2;
            return;
        }

        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven inputs, matching cases 0 to 6 in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    /// <summary>
    /// T0 is unmanaged, so this is a value output.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    /// <summary>
    /// T1 has no unmanaged constraint in this class, so this is the only object output among the
    /// first three arguments.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } input)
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
            default:
                // Subtracts seven: an index of 7 arriving here leaves 0 for the next stage.
                index -= 7;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    public AsyncMethodProxy_007A() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        // Object-output reference, matching Arg1's declared field type.
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            // Slot 11 is the last valid one; any other index throws.
            default: throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Returns a fresh wrapper with no typed node instance set.
    /// </summary>
    public static AsyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6> __New()
        => new AsyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6>();
}
