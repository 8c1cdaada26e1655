/*
 * Defines data-model proxies for asynchronous method-proxy nodes whose target delegate is a Func
 * of six to eight arguments returning a Task. The proxies come in two argument shapes, 0033 and
 * 0034, which differ only in which argument positions are unmanaged. Each proxy holds one typed
 * runtime node: Instantiate creates it or AssociateInstanceInternal binds it, ClearInstance
 * releases it, and it must be released before Instantiate can create another. Each argument is a
 * synchronized reference to an upstream node output, a value output when its type parameter is
 * unmanaged and an object output otherwise. Inputs are found by a flat index that the base class
 * consumes first, and sync members by a fixed index in which five inherited members come before
 * the arguments.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for the runtime node of the same name in FrooxEngine.ProtoFlux.CoreNodes, a different
/// namespace from this file's, so the fully qualified names below mean the runtime type while short
/// names mean this proxy. Its delegate takes seven arguments; T2, T3 and T6 must be unmanaged
/// because they travel through value outputs, and the rest may be any type.
/// </summary>
[Category(new [] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Numeric)]
public class AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged {
    /// <summary>
    /// inputs
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    // Arg0 through Arg6 map one to one onto the delegate parameters T0 to T6, and each stays null
    // until InitializeSyncMembers assigns it.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    // This is a value-output reference because T2 is constrained to unmanaged; T0 and T1 use
    // object outputs instead.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    // This is the last input: position 6 in GetInputInternal and sync member index 11.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    /// <inheritdoc />
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6>);

    /// <summary>
    /// The instance of this node
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    /// <inheritdoc />
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <inheritdoc />
    public override N Instantiate<N>() {
        // Only one runtime node may be held at a time, so a second call without ClearInstance in
        // between throws InvalidOperationException.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        // The fully qualified name creates the runtime node, not another proxy; __New at the end
        // of the class creates a proxy.
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6>();
        // The node is stored before the cast below, so it stays held even when the cast yields
        // null.
        TypedNodeInstance = node;
        // The as cast returns null instead of throwing when the node cannot be assigned to N.
        return node as N;
    }

    /// <inheritdoc />
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        // Binds an existing node instead of creating one and, unlike Instantiate, replaces any
        // node already held without checking. A node of any other type, including null, fails the
        // pattern test and throws ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6> typedNode) TypedNodeInstance = typedNode;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
    }

    /// <inheritdoc />
    public override void ClearInstance() => TypedNodeInstance = null;

    /// <inheritdoc />
    public override int NodeInputCount => base.NodeInputCount + 7;

    /// <inheritdoc />
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
        // The switch below treats index as relative to Arg0, so it relies on the base call leaving
        // index reduced past the inherited inputs whenever it returns null.
        if (base.GetInputInternal(ref index) is { } baseInput) return baseInput;

        // If index arrives as 3, the result is Arg3. If it arrives as 9, no case matches, index
        // leaves as 2 and null is returned, so the caller can continue its search with the reduced
        // index.
        switch (index) {
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        case 4: return Arg4;
        case 5: return Arg5;
        case 6: return Arg6;
        // Subtracting 7, the same number NodeInputCount adds, keeps the lookup and the count
        // consistent; changing the number of arguments means changing both.
        default: index -= 7; return null;
        }
    }

    /// <inheritdoc />
    public override string NodeName => "Async Method Proxy";

    /// <summary>
    /// Initialize the sync members and data fields
    /// </summary>
    protected override void InitializeSyncMembers() {
        // The base call comes first, matching GetSyncMember, where the inherited members occupy
        // indices 0 to 4 ahead of the arguments.
        base.InitializeSyncMembers();
        // Each new reference is a non-null object even before it is linked to an output, so
        // GetInputInternal and GetSyncMember can return it once this method has run.
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    }

    /// <inheritdoc />
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
        // Indices are fixed. 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next
        // and Method members, and Arg k sits at k + 5, so this class accepts 0 to 11.
        switch (index) {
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
        default:
            // Any index outside 0 to 11, including a negative one, throws instead of returning
            // null.
            throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Spawns a new node of type AsyncMethodProxy_0033
    /// </summary>
    public static AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6> __New() => new AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6>();

    /// <inheritdoc />
    public AsyncMethodProxy_0033() {}
}

/// <summary>
/// Eight-argument form of the 0033 shape. T2, T3, T6 and the added T7 must be unmanaged and the
/// others may be any type; every count below is one larger than in the seven-argument class.
/// </summary>
[Category(new [] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Numeric)]
public class AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged {
    /// <summary>
    /// inputs
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    // Arg7 is the only member this class adds; it is input position 7 and sync member index 12.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    /// <inheritdoc />
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7>);

    /// <summary>
    /// The instance of this node
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    /// <inheritdoc />
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <inheritdoc />
    public override N Instantiate<N>() {
        // Throws while a node is still held; ClearInstance resets TypedNodeInstance to null so
        // that a new node can be created.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = node;
        // If N does not match, the caller gets null while TypedNodeInstance still refers to the
        // new node, so another Instantiate without ClearInstance throws.
        return node as N;
    }

    /// <inheritdoc />
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        // A null node fails this test and throws, so releasing the held node goes through
        // ClearInstance, not this method.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7> typedNode) TypedNodeInstance = typedNode;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    /// <inheritdoc />
    public override void ClearInstance() => TypedNodeInstance = null;

    /// <inheritdoc />
    public override int NodeInputCount => base.NodeInputCount + 8;

    /// <inheritdoc />
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
        // Any inherited input is returned first; only a null result falls through to the argument
        // switch.
        if (base.GetInputInternal(ref index) is { } baseInput) return baseInput;

        // With eight arguments, positions 0 to 7 match. An index of 10 arriving here leaves as 2
        // with a null result.
        switch (index) {
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        case 4: return Arg4;
        case 5: return Arg5;
        case 6: return Arg6;
        case 7: return Arg7;
        // Subtracts 8, matching the + 8 in NodeInputCount.
        default: index -= 8; return null;
        }
    }

    /// <inheritdoc />
    public override string NodeName => "Async Method Proxy";

    /// <summary>
    /// Initialize the sync members and data fields
    /// </summary>
    protected override void InitializeSyncMembers() {
        // Base members first, then one reference for each delegate parameter in argument order.
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }

    /// <inheritdoc />
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
        // Valid indices run 0 to 12: the five inherited members, then Arg0 to Arg7 at 5 to 12.
        switch (index) {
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
        default:
            // An index of 13 or above, or below 0, throws.
            throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Spawns a new node of type AsyncMethodProxy_0033
    /// </summary>
    public static AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7>();

    /// <inheritdoc />
    public AsyncMethodProxy_0033() {}
}

/// <summary>
/// Proxy for the six-argument runtime node AsyncMethodProxy_0034, whose shape puts unmanaged types
/// at T0, T1 and T3. T2, T4 and T5 use object outputs and may be any type.
/// </summary>
[Category(new [] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Numeric)]
public class AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged {
    /// <summary>
    /// inputs
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    // Arg1 is a value output like Arg0, the main difference from the 0033 shape, where the first
    // two arguments are object outputs.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    // Arg2 is an object output, so T2 carries no unmanaged constraint.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    /// <inheritdoc />
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5>);

    /// <summary>
    /// The instance of this node
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

    /// <inheritdoc />
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <inheritdoc />
    public override N Instantiate<N>() {
        // The same single-node rule as the other proxies applies: a held node makes this throw.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = node;
        // The held node is already stored, so a null result here still leaves the proxy occupied.
        return node as N;
    }

    /// <inheritdoc />
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        // Only an AsyncMethodProxy_0034 with exactly these six type arguments matches. A seven- or
        // eight-argument node of the same name is a different type and throws.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5> typedNode) TypedNodeInstance = typedNode;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5>)?.ToString());
    }

    /// <inheritdoc />
    public override void ClearInstance() => TypedNodeInstance = null;

    /// <inheritdoc />
    public override int NodeInputCount => base.NodeInputCount + 6;

    /// <inheritdoc />
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
        // Inherited inputs come first; the switch below sees only the remainder of the index.
        if (base.GetInputInternal(ref index) is { } baseInput) return baseInput;

        // There are six cases, 0 to 5. For example, an index of 6 arriving here returns null and
        // leaves index at 0, pointing at the first input after Arg5.
        switch (index) {
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        case 4: return Arg4;
        case 5: return Arg5;
        // The 6 here and the 6 in NodeInputCount must stay equal.
        default: index -= 6; return null;
        }
    }

    /// <inheritdoc />
    public override string NodeName => "Async Method Proxy";

    /// <summary>
    /// Initialize the sync members and data fields
    /// </summary>
    protected override void InitializeSyncMembers() {
        // The base call runs first so the inherited members at sync indices 0 to 4 are set up
        // alongside these arguments.
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    }

    /// <inheritdoc />
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
        // Six arguments give valid indices 0 to 10, with Arg0 at 5 and Arg5 at 10.
        switch (index) {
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
        default:
            // An index of 11 or above, or below 0, throws.
            throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Spawns a new node of type AsyncMethodProxy_0034
    /// </summary>
    public static AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5> __New() => new AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5>();

    /// <inheritdoc />
    public AsyncMethodProxy_0034() {}
}

/// <summary>
/// Seven-argument form of the 0034 shape: T6 joins T0, T1 and T3 as unmanaged, so Arg6 is a value
/// output.
/// </summary>
[Category(new [] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Numeric)]
public class AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged {
    /// <summary>
    /// inputs
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    // This argument is added over the six-argument class; it is input position 6 and sync member
    // index 11.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    /// <inheritdoc />
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6>);

    /// <summary>
    /// The instance of this node
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    /// <inheritdoc />
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <inheritdoc />
    public override N Instantiate<N>() {
        // Fails while TypedNodeInstance is non-null, whether it was set here or by
        // AssociateInstanceInternal.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = node;
        // The as cast yields null instead of throwing when N does not fit.
        return node as N;
    }

    /// <inheritdoc />
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        // The type test requires all seven type arguments to match. The six- and eight-argument
        // classes of this name do not pass it.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6> typedNode) TypedNodeInstance = typedNode;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
    }

    /// <inheritdoc />
    public override void ClearInstance() => TypedNodeInstance = null;

    /// <inheritdoc />
    public override int NodeInputCount => base.NodeInputCount + 7;

    /// <inheritdoc />
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
        // The base class is asked first; a non-null answer ends the lookup without reaching the
        // arguments.
        if (base.GetInputInternal(ref index) is { } baseInput) return baseInput;

        // Positions 0 to 6 select Arg0 to Arg6. An arriving index of 8 returns null and leaves as
        // 1.
        switch (index) {
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        case 4: return Arg4;
        case 5: return Arg5;
        case 6: return Arg6;
        // Subtracting 7 matches the + 7 in NodeInputCount.
        default: index -= 7; return null;
        }
    }

    /// <inheritdoc />
    public override string NodeName => "Async Method Proxy";

    /// <summary>
    /// Initialize the sync members and data fields
    /// </summary>
    protected override void InitializeSyncMembers() {
        // Arguments are created in the same order that GetSyncMember lists them.
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    }

    /// <inheritdoc />
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
        // Valid indices are 0 to 11: the inherited members at 0 to 4, then Arg0 to Arg6 at 5 to
        // 11.
        switch (index) {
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
        default:
            // Indices outside 0 to 11 throw.
            throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Spawns a new node of type AsyncMethodProxy_0034
    /// </summary>
    public static AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6> __New() => new AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6>();

    /// <inheritdoc />
    public AsyncMethodProxy_0034() {}
}

/// <summary>
/// Eight-argument form of the 0034 shape, with T0, T1, T3, T6 and T7 unmanaged. Its input and sync
/// member layout matches the eight-argument 0033 class position for position; only the value or
/// object kind of Arg0, Arg1 and Arg2 differs.
/// </summary>
[Category(new [] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Numeric)]
public class AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged {
    /// <summary>
    /// inputs
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    // Arg7 is a value output because T7 is unmanaged; it is input position 7 and sync member index
    // 12.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    /// <inheritdoc />
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7>);

    /// <summary>
    /// The instance of this node
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    /// <inheritdoc />
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <inheritdoc />
    public override N Instantiate<N>() {
        // A second instantiation while a node is held throws, so ClearInstance has to come between
        // two calls.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7>();
        // The node is kept even if the cast below fails.
        TypedNodeInstance = node;
        return node as N;
    }

    /// <inheritdoc />
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        // The node must be this exact eight-argument runtime type, or ArgumentException is thrown.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7> typedNode) TypedNodeInstance = typedNode;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    /// <inheritdoc />
    public override void ClearInstance() => TypedNodeInstance = null;

    /// <inheritdoc />
    public override int NodeInputCount => base.NodeInputCount + 8;

    /// <inheritdoc />
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
        // Inherited inputs are resolved before any argument.
        if (base.GetInputInternal(ref index) is { } baseInput) return baseInput;

        // Positions 0 to 7 select the arguments. An arriving index of 8 returns null with index
        // reduced to 0.
        switch (index) {
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        case 4: return Arg4;
        case 5: return Arg5;
        case 6: return Arg6;
        case 7: return Arg7;
        // The 8 here must match the 8 in NodeInputCount, or inputs after these would be looked up
        // at the wrong position.
        default: index -= 8; return null;
        }
    }

    /// <inheritdoc />
    public override string NodeName => "Async Method Proxy";

    /// <summary>
    /// Initialize the sync members and data fields
    /// </summary>
    protected override void InitializeSyncMembers() {
        // Base members first, then the eight argument references in order.
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        // Arg7 is created last, matching its final place in GetSyncMember.
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }

    /// <inheritdoc />
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
        // Valid indices run 0 to 12: the five inherited members, then Arg0 to Arg7.
        switch (index) {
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
        default:
            // Any index outside 0 to 12 throws.
            throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Spawns a new node of type AsyncMethodProxy_0034
    /// </summary>
    public static AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncMethodProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7>();

    /// <inheritdoc />
    public AsyncMethodProxy_0034() {}
}
