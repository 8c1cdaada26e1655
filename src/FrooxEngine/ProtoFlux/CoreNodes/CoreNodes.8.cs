/*
 * Four proxies each stand in front of an eight-argument function node. They expose its arguments
 * and result as synchronized members, and differ only in which arguments are unmanaged values and
 * which are objects. A proxy either creates its node in Instantiate or adopts one in
 * AssociateInstanceInternal, and holds it in TypedNodeInstance until ClearInstance. Input and
 * output lookups ask the base class first, then map the remaining index onto Arg0 to Arg7 or
 * Result. InitializeSyncMembers, not a constructor, creates every field, hence the silenced
 * uninitialized-field warning.
 */
#pragma warning disable 8618, 1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
#region function
/// <summary>
/// The unmanaged constraints on T0, T1, T3 and TResult line up with the fields below that use value
/// outputs, while the unconstrained T2 and T4 to T7 use object outputs; the attributes tag the
/// class with the engine-primitives generic group and a category path.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitives)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<
    global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>
    > where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
    // Names the node class in the FrooxEngine.ProtoFlux.CoreNodes namespace rather than this
    // proxy, which sits one FrooxEngine segment deeper; the two share only a short name.
    public override global::System.Type NodeType { get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); } }
    // The single node this proxy is bound to: null until Instantiate or AssociateInstanceInternal
    // assigns it, and null again after ClearInstance; the private setter keeps those three methods
    // the only writers.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    // Creates and records a fresh node, then returns it through `as`, so an N the node does not
    // satisfy yields null even though the node stays bound.
    public override N Instantiate<N>()
    {
        // A second call without ClearInstance in between throws instead of replacing the bound
        // node.
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Adopts a node created elsewhere; any other node type, and also null because `as` turns it
    // into null, reaches the throw and leaves TypedNodeInstance as it was.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var casted = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (casted != null)
        {
            TypedNodeInstance = casted;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    // Only drops the reference, which is what allows Instantiate to succeed again; the node object
    // itself is left untouched.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Adds the eight argument inputs to the base count; this number must stay equal to the eight
    // cases handled in GetInputInternal.
    public override int NodeInputCount { get { return base.NodeInputCount + 8; } }
    // One extra output, Result, matching the single case in GetOutputInternal.
    public override int NodeOutputCount { get { return base.NodeOutputCount + 1; } }

    // Resolves an index shared with the base class: the base looks first through the same ref
    // index, and if it returns null, the index as the base left it is read locally, 0 to 7 giving
    // Arg0 to Arg7. Example: local 3 returns Arg3; local 10 falls to default, becomes 2, and null
    // is returned so a later lookup can continue from 2.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var x = base.GetInputInternal(ref index);
        if (x != null)
            return x;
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
                // Steps past this class's eight inputs so the index stays relative for whatever
                // resolves next.
                index -= 8;
                break;
        }
        return null;
    }

    // Same scheme with a single local slot: local 0 returns Result, while local 4 is reduced to 3
    // and null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var x = base.GetOutputInternal(ref index);
        if (x != null)
            return x;
        switch (index)
        {
            case 0: return Result;
            default:
                index -= 1;
                break;
        }
        return null;
    }
    // Argument slots in Func parameter order; each is a reference to another node's output, with
    // T0, T1 and T3 wired through value outputs and the rest through object outputs.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    // Unlike the Arg references, Result is an output object held by this proxy itself, and it
    // carries an unmanaged TResult.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    // The same display name is returned by all four proxies in this region.
    public override string NodeName { get { return "Function Proxy"; } }

    // Base members are set up first, then each Arg and Result; until this runs those fields are
    // null, so GetSyncMember or the lookups would return null for them.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();

        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Fixed member indices: 0 to 4 are the base's persistent, updateOrder, EnabledField, Next and
    // Method, 5 to 12 are Arg0 to Arg7, 13 is Result, and any other value, negatives included,
    // throws. Reordering cases changes which member each index reaches.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
            case 12: return Arg7;
            case 13: return Result;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // Static factory that returns a new proxy through the parameterless constructor.
    public static SyncValueFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// Same layout as the proxy above, except only T1, T3 and TResult are unmanaged, so Arg0 takes an
/// object output here while Arg1 and Arg3 stay value outputs.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitives)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<
    global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>
    > where T1 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
    // Refers to the _00F5 node class in the FrooxEngine.ProtoFlux.CoreNodes namespace, a type
    // distinct from the _00F4 node.
    public override global::System.Type NodeType { get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); } }
    // Stays null until one of the two binding methods below sets it, and is cleared again by
    // ClearInstance.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    // Throws when a node is already bound; otherwise records the new node and returns it through
    // `as`, giving null for an incompatible N.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Only a _00F5 node is accepted; a node of another argument shape, or null, throws
    // ArgumentException and nothing is rebound.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var casted = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (casted != null)
        {
            TypedNodeInstance = casted;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    // Releases the binding so that Instantiate can be called once more.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Eight inputs and one output on top of the base counts, mirroring the switch cases below.
    public override int NodeInputCount { get { return base.NodeInputCount + 8; } }
    public override int NodeOutputCount { get { return base.NodeOutputCount + 1; } }

    // The base consumes its own indices first; afterwards local 7 returns Arg7, while local 8
    // becomes 0 and null is returned.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var x = base.GetInputInternal(ref index);
        if (x != null)
            return x;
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
                // Keeps the index relative by removing the eight local inputs.
                index -= 8;
                break;
        }
        return null;
    }

    // Local 0 is Result; any other local index is reduced by one and null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var x = base.GetOutputInternal(ref index);
        if (x != null)
            return x;
        switch (index)
        {
            case 0: return Result;
            default:
                index -= 1;
                break;
        }
        return null;
    }
    // Arg0 is an object output here because T0 carries no unmanaged constraint, whereas Arg1 and
    // Arg3 remain value outputs.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    public override string NodeName { get { return "Function Proxy"; } }

    // Fields must exist before any member lookup, so they are created right after the base
    // members.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();

        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Same index table as the first proxy: 5 to 12 are the arguments, 13 is Result, and anything
    // outside 0 to 13 throws.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
            case 12: return Arg7;
            case 13: return Result;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // Returns a new proxy through the parameterless constructor.
    public static SyncValueFunctionProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_00F5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// Here T0, T3 and TResult are unmanaged, so Arg0 and Arg3 use value outputs while Arg1 joins the
/// object outputs.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitives)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<
    global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>
    > where T0 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
    // Refers to the _00F6 node class in the FrooxEngine.ProtoFlux.CoreNodes namespace.
    public override global::System.Type NodeType { get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); } }
    // Null until bound, and null again after ClearInstance.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    // Allowed only while no node is bound; N gets null through `as` when the node does not match
    // it.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Anything that is not a _00F6 node, null included, throws and keeps the current binding.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var casted = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (casted != null)
        {
            TypedNodeInstance = casted;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    // After this, Instantiate may create a new node.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Counts must stay in step with the eight input cases and the one output case.
    public override int NodeInputCount { get { return base.NodeInputCount + 8; } }
    public override int NodeOutputCount { get { return base.NodeOutputCount + 1; } }

    // Once the base has had its turn, local 1 returns Arg1, which in this class references an
    // object output.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var x = base.GetInputInternal(ref index);
        if (x != null)
            return x;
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
                // Moves the index past the eight local inputs for any later lookup.
                index -= 8;
                break;
        }
        return null;
    }

    // One local output: 0 returns Result, and higher values drop by one before null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var x = base.GetOutputInternal(ref index);
        if (x != null)
            return x;
        switch (index)
        {
            case 0: return Result;
            default:
                index -= 1;
                break;
        }
        return null;
    }
    // Only Arg0 and Arg3 reference value outputs, matching the unmanaged T0 and T3.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    public override string NodeName { get { return "Function Proxy"; } }

    // Base members are created first, then all nine local fields.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();

        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Indices 0 to 13 map as in the other proxies; any other index throws
    // ArgumentOutOfRangeException.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
            case 12: return Arg7;
            case 13: return Result;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // Factory returning a new proxy through the parameterless constructor.
    public static SyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// The least constrained of the four: only T3 and TResult must be unmanaged, so Arg3 is the sole
/// value-output argument.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitives)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<
    global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>
    > where T3 : unmanaged where TResult : unmanaged
{
    // Refers to the _00F7 node class in the FrooxEngine.ProtoFlux.CoreNodes namespace.
    public override global::System.Type NodeType { get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); } }
    // Set only by Instantiate or AssociateInstanceInternal, and reset by ClearInstance.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    // Throws when a node is already bound; otherwise binds a fresh node and returns it as N, or
    // null when N does not fit.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Accepts only a _00F7 node; anything else, null included, throws and leaves the binding as it
    // was.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var casted = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (casted != null)
        {
            TypedNodeInstance = casted;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    // Clearing the binding allows Instantiate to run again.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // The eight argument inputs and one Result output are added to the base counts.
    public override int NodeInputCount { get { return base.NodeInputCount + 8; } }
    public override int NodeOutputCount { get { return base.NodeOutputCount + 1; } }

    // After the base lookup, local 0 returns Arg0, here an object-output reference; local 9
    // becomes 1 and null is returned.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var x = base.GetInputInternal(ref index);
        if (x != null)
            return x;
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
                // Subtracting eight keeps the index relative for the next resolver.
                index -= 8;
                break;
        }
        return null;
    }

    // Local 0 returns Result; any other local index is reduced by one and null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var x = base.GetOutputInternal(ref index);
        if (x != null)
            return x;
        switch (index)
        {
            case 0: return Result;
            default:
                index -= 1;
                break;
        }
        return null;
    }
    // All arguments except Arg3 reference object outputs, because their type parameters have no
    // unmanaged constraint.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    // Result remains a value output, matching the unmanaged constraint on TResult.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    public override string NodeName { get { return "Function Proxy"; } }

    // Each field is created here; reading any of them before this call gives null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();

        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // The index table shared by all four proxies: base members at 0 to 4, Arg0 to Arg7 at 5 to 12,
    // Result at 13, and anything else throws.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
            case 12: return Arg7;
            case 13: return Result;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // Returns a new proxy through the parameterless constructor.
    public static SyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
#endregion function
