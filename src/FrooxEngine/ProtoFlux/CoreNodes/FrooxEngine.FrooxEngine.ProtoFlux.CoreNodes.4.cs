/*
 * Defines five generic data-model classes for asynchronous function nodes with three to eight
 * arguments, each over a delegate that returns Task<TResult>. Each class pairs with a runtime node
 * of the same name in FrooxEngine.ProtoFlux.CoreNodes and holds at most one instance of it.
 * Instantiate creates that instance, AssociateInstanceInternal binds an existing one, and
 * ClearInstance drops it. Each class adds one sync reference per argument and one object output
 * for the result. Its index lookups let the base class answer first and then count the class's own
 * members from zero, so base members come before the arguments and the arguments come before
 * Result.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant. Arguments 0 and 3 to 6 are constrained to unmanaged and are wired
/// through INodeValueOutput; arguments 1 and 2 have no constraint and use INodeObjectOutput. The
/// argument order matches the parameter order of the delegate type the base is closed over.
/// </summary>
[global::FrooxEngine.GenericTypes((
    global::FrooxEngine.GenericTypesAttribute.Group.MissingTrivial))]
[global::FrooxEngine.Category([
@"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0,T1,T2,T3,T4,T5,T6,global::System.Threading.Tasks.Task<TResult>>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
{
    /// <summary>
    /// Each Arg field is a sync reference to another node's output of the matching type. It stays
    /// null until InitializeSyncMembers assigns it.
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    /// <summary>
    /// Result is the only output this class adds. It is always an object output, whatever TResult
    /// is.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Names the runtime node type from FrooxEngine.ProtoFlux.CoreNodes, not this data-model class,
    /// using the same type arguments.
    /// </summary>
    public override global::System.Type NodeType { get => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult>); }

    /// <summary>
    /// Only Instantiate, AssociateInstanceInternal and ClearInstance set this; null means no
    /// runtime node is attached.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    /// <summary>
    /// Exposes the same object without its generic type, so it is null exactly when
    /// TypedNodeInstance is.
    /// </summary>
    public override global::ProtoFlux.Core.INode NodeInstance { get => TypedNodeInstance; }

    /// <summary>
    /// A second call without ClearInstance in between throws InvalidOperationException. The new
    /// node is stored before it is returned. Because the return uses `as`, an N the node can't be
    /// cast to gives the caller null while the node stays stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");
        var n = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = n;
        return n as N;
    }

    /// <summary>
    /// Binds an existing runtime node instead of creating one, and replaces any node already held
    /// without checking. A node of any other type, and also null (a type pattern never matches
    /// null), raises ArgumentException and leaves TypedNodeInstance unchanged.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }
    }

    /// <summary>
    /// Clearing is what lets Instantiate run again without throwing.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven inputs follow the base's inputs. This count must equal both the number of cases
    /// GetInputInternal answers and the amount it subtracts in its default branch.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Whenever the base returns null, index is taken as already counted past the base's inputs.
    /// For example, local 3 returns Arg3, while local 9 returns null and leaves index at 2, now
    /// counted past these seven inputs as well.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result is not null) return result;
        switch (index)
        {
            case 0: return this.Arg0;
            case 1: return this.Arg1;
            case 2: return this.Arg2;
            case 3: return this.Arg3;
            case 4: return this.Arg4;
            case 5: return this.Arg5;
            case 6: return this.Arg6;
            default: index -= 7; return null;
        }
    }

    /// <summary>
    /// Uses the same scheme for outputs. Local index 0 is Result; any other local index is reduced
    /// by one and null is returned, so local 4 leaves index at 3.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
        if (result is not null) return result;
        if (index == 0) return this.Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";



    public AsyncObjectFunctionProxy_0006() : base() { }

    /// <summary>
    /// The base members are built first. Until this runs, the Arg fields and Result are null, and
    /// so is everything the index lookups return for them.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// Sync members have a fixed order. Indices 0 to 4 are the inherited persistent, updateOrder,
    /// EnabledField, Next and Method; 5 to 11 are Arg0 to Arg6, and 12 is Result. Index 13 or any
    /// negative index throws ArgumentOutOfRangeException. Inserting a member anywhere shifts every
    /// later index.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            case 12: return Result;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// `new` hides the base's static __New, so a call through this type returns this class. The new
    /// object has no runtime node until Instantiate or AssociateInstanceInternal is called.
    /// </summary>
    public static new AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }

}

/// <summary>
/// Eight-argument variant: the same layout as the seven-argument class, with Arg7 (also unmanaged
/// and wired through INodeValueOutput) appended. It therefore adds eight inputs, and Result moves
/// to sync index 13.
/// </summary>
[global::FrooxEngine.GenericTypes((
    global::FrooxEngine.GenericTypesAttribute.Group.MissingTrivial))]
[global::FrooxEngine.Category([
@"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0,T1,T2,T3,T4,T5,T6,T7,global::System.Threading.Tasks.Task<TResult>>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    /// <summary>
    /// Arg7 is the only field this class adds over the seven-argument variant.
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Refers to the runtime type with eight argument parameters, not to this class or to the
    /// seven-argument runtime type.
    /// </summary>
    public override global::System.Type NodeType { get => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); }

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance { get => TypedNodeInstance; }

    /// <summary>
    /// Throws if an instance is already held. Otherwise it stores the new node, then returns it
    /// cast with `as`, which gives null for an incompatible N.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");
        var n = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = n;
        return n as N;
    }

    /// <summary>
    /// A mismatched type or null throws ArgumentException; a matching node replaces any current
    /// one.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Must stay equal to the eight cases below and the eight subtracted in the default branch.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// After a base miss, local indices 0 to 7 map to Arg0 to Arg7. Local 10 returns null and
    /// leaves index at 2.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result is not null) return result;
        switch (index)
        {
            case 0: return this.Arg0;
            case 1: return this.Arg1;
            case 2: return this.Arg2;
            case 3: return this.Arg3;
            case 4: return this.Arg4;
            case 5: return this.Arg5;
            case 6: return this.Arg6;
            case 7: return this.Arg7;
            default: index -= 8; return null;
        }
    }

    /// <summary>
    /// Only local index 0 is answered here (Result); any other value is lowered by one before null
    /// is returned.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
        if (result is not null) return result;
        if (index == 0) return this.Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";



    public AsyncObjectFunctionProxy_0006() : base() { }

    /// <summary>
    /// Arg7 is created last, after Arg6 and before Result. The assignment order doesn't affect sync
    /// indices, which GetSyncMember fixes.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// Indices 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result. Index 14
    /// or above throws ArgumentOutOfRangeException.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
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

    /// <summary>
    /// Returns a bare instance of this eight-argument class with no runtime node attached.
    /// </summary>
    public static new AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }

}

/// <summary>
/// Three-argument variant of the _0007 family. No type parameter is constrained, so all three
/// arguments use INodeObjectOutput. This is also the only class here without the GenericTypes
/// attribute.
/// </summary>
[global::FrooxEngine.Category([
@"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncObjectFunctionProxy_0007<T0, T1, T2, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0,T1,T2,global::System.Threading.Tasks.Task<TResult>>>
{
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    /// <summary>
    /// Like the other classes, the result is an object output regardless of TResult.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Points at the runtime node type of the same name and arity in
    /// FrooxEngine.ProtoFlux.CoreNodes.
    /// </summary>
    public override global::System.Type NodeType { get => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, TResult>); }

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance { get => TypedNodeInstance; }

    /// <summary>
    /// Fails with InvalidOperationException if a node is already held; ClearInstance must run
    /// first.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");
        var n = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, TResult>();
        TypedNodeInstance = n;
        return n as N;
    }

    /// <summary>
    /// Accepts only the matching runtime type; anything else, null included, throws
    /// ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, TResult>)}");
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Three inputs follow the base's inputs, matching the three cases and the subtraction in
    /// GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// After a base miss, local 0 to 2 return Arg0 to Arg2. Local 5 returns null and leaves index
    /// at 2.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result is not null) return result;
        switch (index)
        {
            case 0: return this.Arg0;
            case 1: return this.Arg1;
            case 2: return this.Arg2;
            default: index -= 3; return null;
        }
    }

    /// <summary>
    /// Result is answered at local 0; otherwise index is lowered by one and null is returned.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
        if (result is not null) return result;
        if (index == 0) return this.Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";



    public AsyncObjectFunctionProxy_0007() : base() { }

    /// <summary>
    /// All three references are created after the base members and before Result.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// 0 to 4 are inherited members, 5 to 7 are Arg0 to Arg2, and 8 is Result. Index 9 or above
    /// throws.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Result;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Hides the base's __New and yields an instance with no runtime node attached.
    /// </summary>
    public static new AsyncObjectFunctionProxy_0007<T0, T1, T2, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0007<T0, T1, T2, TResult>();
    }

}

/// <summary>
/// Four-argument variant of the _0007 family. Arg0 to Arg2 are unconstrained object outputs, and
/// only T3 is unmanaged and wired through INodeValueOutput.
/// </summary>
[global::FrooxEngine.GenericTypes((
    global::FrooxEngine.GenericTypesAttribute.Group.MissingTrivial))]
[global::FrooxEngine.Category([
@"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0,T1,T2,T3,global::System.Threading.Tasks.Task<TResult>>>
    where T3 : unmanaged
{
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    /// <summary>
    /// Arg3 is the only value-typed input in this class, so it is the only one using
    /// INodeValueOutput.
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Names the four-argument runtime node type, which must match what Instantiate creates and
    /// AssociateInstanceInternal accepts.
    /// </summary>
    public override global::System.Type NodeType { get => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult>); }

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance { get => TypedNodeInstance; }

    /// <summary>
    /// Creates and stores the node only when none is held; the `as` cast gives null for an
    /// incompatible N.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");
        var n = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = n;
        return n as N;
    }

    /// <summary>
    /// Any other node type, or null, throws ArgumentException without touching the current
    /// instance.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult>)}");
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Four inputs follow the base's inputs. This must agree with the four cases and the four
    /// subtracted below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 4;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// After a base miss, local 3 returns Arg3, and local 6 returns null and leaves index at 2.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result is not null) return result;
        switch (index)
        {
            case 0: return this.Arg0;
            case 1: return this.Arg1;
            case 2: return this.Arg2;
            case 3: return this.Arg3;
            default: index -= 4; return null;
        }
    }

    /// <summary>
    /// Local 0 returns Result; other values are lowered by one and null is returned.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
        if (result is not null) return result;
        if (index == 0) return this.Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";



    public AsyncObjectFunctionProxy_0007() : base() { }

    /// <summary>
    /// Arg3 is built as a value-output reference, unlike Arg0 to Arg2.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// 0 to 4 are inherited members, 5 to 8 are Arg0 to Arg3, and 9 is Result. Index 10 or above
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Result;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Returns a fresh four-argument instance with no runtime node attached.
    /// </summary>
    public static new AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, TResult>();
    }

}

/// <summary>
/// Five-argument variant of the _0007 family. Arg0 to Arg2 are object outputs, and T3 and T4 are
/// unmanaged and wired through INodeValueOutput.
/// </summary>
[global::FrooxEngine.GenericTypes((
    global::FrooxEngine.GenericTypesAttribute.Group.MissingTrivial))]
[global::FrooxEngine.Category([
@"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0,T1,T2,T3,T4,global::System.Threading.Tasks.Task<TResult>>>
    where T3 : unmanaged
    where T4 : unmanaged
{
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    /// <summary>
    /// Arg4 is the last argument and the second value-typed one.
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Names the five-argument runtime node type with the same type arguments.
    /// </summary>
    public override global::System.Type NodeType { get => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult>); }

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance { get => TypedNodeInstance; }

    /// <summary>
    /// Throws if a node already exists; otherwise the stored node is returned through an `as` cast
    /// that can yield null.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");
        var n = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = n;
        return n as N;
    }

    /// <summary>
    /// Rejects null and any other type with ArgumentException; a matching node replaces the one
    /// held.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult>)}");
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Five inputs follow the base's inputs, in step with the five cases and the subtraction of
    /// five below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 5;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// After a base miss, local 4 returns Arg4, and local 7 returns null and leaves index at 2.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result is not null) return result;
        switch (index)
        {
            case 0: return this.Arg0;
            case 1: return this.Arg1;
            case 2: return this.Arg2;
            case 3: return this.Arg3;
            case 4: return this.Arg4;
            default: index -= 5; return null;
        }
    }

    /// <summary>
    /// Result sits at local output 0; any other value is lowered by one and null is returned.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
        if (result is not null) return result;
        if (index == 0) return this.Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";



    public AsyncObjectFunctionProxy_0007() : base() { }

    /// <summary>
    /// Arg3 and Arg4 are built as value-output references after the three object-output ones, and
    /// Result comes last.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// 0 to 4 are inherited members, 5 to 9 are Arg0 to Arg4, and 10 is Result. Index 11 or above
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Result;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Hides the base's __New and returns a five-argument instance with no runtime node until one
    /// is instantiated or associated.
    /// </summary>
    public static new AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, TResult>();
    }

}
