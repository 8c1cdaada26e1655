/*
 * Defines data-model wrappers that hold the synchronized argument wiring for async method proxy
 * nodes and create or bind the matching runtime node type of the same name. Each wrapper derives
 * from DataModelAsyncMethodProxy over a Func that returns Task, adds one SyncRef field per
 * argument, and keeps a single typed node instance: Instantiate creates it,
 * AssociateInstanceInternal binds an existing one, and ClearInstance drops it. GetInputInternal
 * lets the base class resolve an input index first and only then maps what is left onto the local
 * Arg fields. GetSyncMember numbers five inherited members before the Arg fields. The _0000
 * wrapper takes eight unmanaged value arguments; the _0001 wrappers take an unconstrained first
 * argument from an object output, followed by one to five unmanaged value arguments.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
/// <summary>
/// Wrapper for an eight-argument async method whose arguments are all unmanaged types, so every
/// argument is wired from a value output rather than an object output. The GenericTypes attribute
/// and the Category path are metadata attached to the type; the class body does not read them.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged{
// Reference to the output that supplies the first argument of type T0; GetInputInternal exposes it
// as local input 0 and GetSyncMember as member 5.
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
// Last of the eight argument references; it is local input 7 and sync member 12, so it closes both
// index tables for this class.
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
// Reports the runtime node type this wrapper builds, which is the same-named class in the
// FrooxEngine.ProtoFlux.CoreNodes namespace, not this wrapper class.
public override global::System.Type NodeType{get{ return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7>);}}
// Hides the base property with the exact node type, so callers need no cast. The private setter
// means only Instantiate, AssociateInstanceInternal and ClearInstance can change it.
public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
{
    get;
    private set;
}
// Untyped view of the same instance. It is null until Instantiate or AssociateInstanceInternal
// runs, and null again after ClearInstance.
public override global::ProtoFlux.Core.INode NodeInstance
{
    get
    {
        return this.TypedNodeInstance;
    }
}
// Creates the runtime node at most once per wrapper; a second call throws until ClearInstance
// resets the field. The node is stored before it is returned, so if N cannot be cast from this
// node type the caller gets null while the wrapper still holds the new instance.
public override N Instantiate<N>()
{
    if (this.TypedNodeInstance != null)
    {
        throw new global::System.InvalidOperationException("Node has already been instantiated");
    }
    var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7>();
    this.TypedNodeInstance = node;
    return node as N;
}
// Binds a node made elsewhere instead of creating one. Only an instance of the exact node type, or
// a subclass of it, is accepted; anything else, null included, throws ArgumentException and leaves
// any earlier instance in place.
protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
{
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
    {
        this.TypedNodeInstance = typedNode;
        return;
    }
    throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7>));
}
// Forgets the node without touching the Arg references, which allows a later Instantiate call to
// succeed again.
public override void ClearInstance()
{
    this.TypedNodeInstance = null;
}
// Adds the eight local argument inputs to the base count. This number has to match both the eight
// switch cases in GetInputInternal and the amount subtracted in its default branch.
public override int NodeInputCount { get { return base.NodeInputCount + 8; } }
// Resolves an input index in layers. The base gets the first chance. If it returns null, the index
// as it now stands is read as a local position from 0 to 7. If no local input matches, the index
// is reduced by this class's count and null is returned, so any further layer sees an index
// relative to itself.
protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
{
    // The base call comes first because the base inputs occupy the lowest overall positions;
    // swapping the order would make Arg fields shadow base inputs.
    var baseRef = base.GetInputInternal(ref index);
    if (baseRef != null)
    {
        return baseRef;
    }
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
        default:
            // Worked example: a leftover index of 9 matches no case and becomes 9 - 8 = 1, and
            // null tells the caller that the index lies beyond this class's eight inputs.
            index -= 8;
            return null;
    }
}
// Display name shared by every wrapper variant here; the class name alone tells the variants
// apart.
public override string NodeName {get{ return "Async Method Proxy";}}
// Calls the base initializer before allocating the eight references, so inherited members exist
// before the local ones, which matches the order GetSyncMember numbers them in.
protected override void InitializeSyncMembers()
{
    base.InitializeSyncMembers();
    this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
    this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
    this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
    this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
    this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
    this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
}
// Fixed member table: 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next and
// Method members, and 5 to 12 are Arg0 to Arg7. For example, index 9 returns Arg4, and index 13 or
// any negative index throws ArgumentOutOfRangeException.
public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    => index switch
    {
        0 => this.persistent, 
        1 => this.updateOrder, 
        2 => this.EnabledField, 
        3 => this.Next, 
        4 => this.Method, 
        5 => this.Arg0, 
        6 => this.Arg1, 
        7 => this.Arg2, 
        8 => this.Arg3, 
        9 => this.Arg4, 
        10 => this.Arg5, 
        11 => this.Arg6, 
        12 => this.Arg7, 
        _ => throw new global::System.ArgumentOutOfRangeException()
    };
// Static factory that hides the base one and returns a fresh, uninitialized wrapper of this exact
// generic type; it does not create the runtime node.
public static new AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}

/// <summary>
/// Single-argument wrapper. Unlike the other variants it has no GenericTypes attribute, and its T0
/// has no unmanaged constraint, which is why its one argument is wired from an object output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0001<T0> : DataModelAsyncMethodProxy<global::System.Func<T0, global::System.Threading.Tasks.Task>>{
// Reference to the object output that supplies the only argument; it is local input 0 and sync
// member 5.
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
// Points at the same-named runtime node type with one argument, not at this wrapper.
public override global::System.Type NodeType{get{ return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0>);}}
public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0> TypedNodeInstance
{
    get;
    private set;
}
public override global::ProtoFlux.Core.INode NodeInstance
{
    get
    {
        return this.TypedNodeInstance;
    }
}
// Same once-only creation rule as the other wrappers: it throws while an instance is held, and it
// returns null when N does not match even though the node has been stored.
public override N Instantiate<N>()
{
    if (this.TypedNodeInstance != null)
    {
        throw new global::System.InvalidOperationException("Node has already been instantiated");
    }
    var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0>();
    this.TypedNodeInstance = node;
    return node as N;
}
// Rejects any node that is not the one-argument runtime type and leaves the current binding
// unchanged in that case.
protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
{
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0> typedNode)
    {
        this.TypedNodeInstance = typedNode;
        return;
    }
    throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0>));
}
public override void ClearInstance()
{
    this.TypedNodeInstance = null;
}
// One local input on top of the base count, matching the single switch case below.
public override int NodeInputCount { get { return base.NodeInputCount + 1; } }
// Base inputs are resolved first; a leftover index of 0 yields Arg0.
protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
{
    var baseRef = base.GetInputInternal(ref index);
    if (baseRef != null)
    {
        return baseRef;
    }
    switch (index)
    {
        case 0: return this.Arg0;
        default:
            // Worked example: a leftover index of 3 becomes 3 - 1 = 2 and null is returned, so a
            // caller layered above can keep counting from there.
            index -= 1;
            return null;
    }
}
public override string NodeName {get{ return "Async Method Proxy";}}
protected override void InitializeSyncMembers()
{
    // The base members are created first, then the single object-output reference.
    base.InitializeSyncMembers();
    this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
}
// Index 5 is the only local member here; 6 and above throw, as do negative values.
public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    => index switch
    {
        0 => this.persistent, 
        1 => this.updateOrder, 
        2 => this.EnabledField, 
        3 => this.Next, 
        4 => this.Method, 
        5 => this.Arg0, 
        _ => throw new global::System.ArgumentOutOfRangeException()
    };
// Factory for a new empty one-argument wrapper; the node is still created later through
// Instantiate.
public static new AsyncMethodProxy_0001<T0> __New()
    {
        return new AsyncMethodProxy_0001<T0>();
    }
}

/// <summary>
/// Two-argument wrapper: the first argument is unconstrained and comes from an object output, and
/// the second must be unmanaged and comes from a value output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0001<T0, T1> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, global::System.Threading.Tasks.Task>> where T1 : unmanaged{
// Object-output reference for the first argument, local input 0 and sync member 5.
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
// Value-output reference for the unmanaged second argument, local input 1 and sync member 6.
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
public override global::System.Type NodeType{get{ return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1>);}}
public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1> TypedNodeInstance
{
    get;
    private set;
}
public override global::ProtoFlux.Core.INode NodeInstance
{
    get
    {
        return this.TypedNodeInstance;
    }
}
// Creates the two-argument runtime node at most once; ClearInstance must run before a second
// creation.
public override N Instantiate<N>()
{
    if (this.TypedNodeInstance != null)
    {
        throw new global::System.InvalidOperationException("Node has already been instantiated");
    }
    var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1>();
    this.TypedNodeInstance = node;
    return node as N;
}
// Only the two-argument runtime node type, or a subclass of it, is accepted here.
protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
{
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1> typedNode)
    {
        this.TypedNodeInstance = typedNode;
        return;
    }
    throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1>));
}
public override void ClearInstance()
{
    this.TypedNodeInstance = null;
}
// Two local inputs follow the base ones; this count, the two cases and the subtraction of 2 must
// stay equal.
public override int NodeInputCount { get { return base.NodeInputCount + 2; } }
protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
{
    var baseRef = base.GetInputInternal(ref index);
    if (baseRef != null)
    {
        return baseRef;
    }
    switch (index)
    {
        case 0: return this.Arg0;
        case 1: return this.Arg1;
        default:
            // Worked example: a leftover index of 5 misses both cases and becomes 5 - 2 = 3 before
            // null is returned.
            index -= 2;
            return null;
    }
}
public override string NodeName {get{ return "Async Method Proxy";}}
protected override void InitializeSyncMembers()
{
    // The order here, base members first and then Arg0 and Arg1, mirrors the sync member numbering
    // below.
    base.InitializeSyncMembers();
    this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
    this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
}
// Indices 5 and 6 map to Arg0 and Arg1; for example, 6 returns Arg1 and 7 throws.
public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    => index switch
    {
        0 => this.persistent, 
        1 => this.updateOrder, 
        2 => this.EnabledField, 
        3 => this.Next, 
        4 => this.Method, 
        5 => this.Arg0, 
        6 => this.Arg1, 
        _ => throw new global::System.ArgumentOutOfRangeException()
    };
// Returns a new empty two-argument wrapper without creating its runtime node.
public static new AsyncMethodProxy_0001<T0, T1> __New()
    {
        return new AsyncMethodProxy_0001<T0, T1>();
    }
}

/// <summary>
/// Three-argument wrapper: one object-output argument followed by two unmanaged value-output
/// arguments.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0001<T0, T1, T2> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, global::System.Threading.Tasks.Task>> where T1 : unmanaged where T2 : unmanaged{
// Object-output reference for argument 0; Arg1 and Arg2 below are value outputs for unmanaged
// types.
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
public override global::System.Type NodeType{get{ return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2>);}}
public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2> TypedNodeInstance
{
    get;
    private set;
}
public override global::ProtoFlux.Core.INode NodeInstance
{
    get
    {
        return this.TypedNodeInstance;
    }
}
// Throws while a node is held and otherwise stores and returns a new three-argument runtime node.
public override N Instantiate<N>()
{
    if (this.TypedNodeInstance != null)
    {
        throw new global::System.InvalidOperationException("Node has already been instantiated");
    }
    var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2>();
    this.TypedNodeInstance = node;
    return node as N;
}
// Binds only the three-argument runtime node type and throws ArgumentException for anything else.
protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
{
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2> typedNode)
    {
        this.TypedNodeInstance = typedNode;
        return;
    }
    throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2>));
}
public override void ClearInstance()
{
    this.TypedNodeInstance = null;
}
// Three local inputs, one per Arg field.
public override int NodeInputCount { get { return base.NodeInputCount + 3; } }
// Base first, then leftover indices 0, 1 and 2 map to Arg0, Arg1 and Arg2.
protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
{
    var baseRef = base.GetInputInternal(ref index);
    if (baseRef != null)
    {
        return baseRef;
    }
    switch (index)
    {
        case 0: return this.Arg0;
        case 1: return this.Arg1;
        case 2: return this.Arg2;
        default:
            // Worked example: a leftover index of 4 becomes 4 - 3 = 1 and null is returned.
            index -= 3;
            return null;
    }
}
public override string NodeName {get{ return "Async Method Proxy";}}
protected override void InitializeSyncMembers()
{
    base.InitializeSyncMembers();
    this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
    this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
    this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
}
// Members 5, 6 and 7 are the three Arg fields; for example, 7 returns Arg2, and 8 throws.
public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    => index switch
    {
        0 => this.persistent, 
        1 => this.updateOrder, 
        2 => this.EnabledField, 
        3 => this.Next, 
        4 => this.Method, 
        5 => this.Arg0, 
        6 => this.Arg1, 
        7 => this.Arg2, 
        _ => throw new global::System.ArgumentOutOfRangeException()
    };
// Factory for an empty three-argument wrapper; the node instance stays null until Instantiate or
// AssociateInstanceInternal.
public static new AsyncMethodProxy_0001<T0, T1, T2> __New()
    {
        return new AsyncMethodProxy_0001<T0, T1, T2>();
    }
}

/// <summary>
/// Four-argument wrapper: an object-output first argument and three unmanaged value-output
/// arguments.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0001<T0, T1, T2, T3> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, global::System.Threading.Tasks.Task>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged{
// First argument, from an object output; local input 0 and sync member 5.
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
// Fourth argument, from a value output; local input 3 and sync member 8.
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
public override global::System.Type NodeType{get{ return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3>);}}
public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3> TypedNodeInstance
{
    get;
    private set;
}
public override global::ProtoFlux.Core.INode NodeInstance
{
    get
    {
        return this.TypedNodeInstance;
    }
}
// Once-only creation of the four-argument runtime node, as in the other wrappers.
public override N Instantiate<N>()
{
    if (this.TypedNodeInstance != null)
    {
        throw new global::System.InvalidOperationException("Node has already been instantiated");
    }
    var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3>();
    this.TypedNodeInstance = node;
    return node as N;
}
// Accepts only the four-argument runtime node type; a mismatched node leaves the previous binding
// in place.
protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
{
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3> typedNode)
    {
        this.TypedNodeInstance = typedNode;
        return;
    }
    throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3>));
}
public override void ClearInstance()
{
    this.TypedNodeInstance = null;
}
// Four local inputs are added; keep this in step with the four cases and the subtraction of 4.
public override int NodeInputCount { get { return base.NodeInputCount + 4; } }
protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
{
    var baseRef = base.GetInputInternal(ref index);
    if (baseRef != null)
    {
        return baseRef;
    }
    switch (index)
    {
        case 0: return this.Arg0;
        case 1: return this.Arg1;
        case 2: return this.Arg2;
        case 3: return this.Arg3;
        default:
            // Worked example: a leftover index of 6 becomes 6 - 4 = 2 before null is returned.
            index -= 4;
            return null;
    }
}
public override string NodeName {get{ return "Async Method Proxy";}}
protected override void InitializeSyncMembers()
{
    base.InitializeSyncMembers();
    this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
    this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
    this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
    this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
}
// Sync members 5 to 8 are Arg0 to Arg3; for example, 8 returns Arg3, and 9 throws.
public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    => index switch
    {
        0 => this.persistent, 
        1 => this.updateOrder, 
        2 => this.EnabledField, 
        3 => this.Next, 
        4 => this.Method, 
        5 => this.Arg0, 
        6 => this.Arg1, 
        7 => this.Arg2, 
        8 => this.Arg3, 
        _ => throw new global::System.ArgumentOutOfRangeException()
    };
// Creates a bare four-argument wrapper; no runtime node exists until Instantiate is called.
public static new AsyncMethodProxy_0001<T0, T1, T2, T3> __New()
    {
        return new AsyncMethodProxy_0001<T0, T1, T2, T3>();
    }
}

/// <summary>
/// Five-argument wrapper: an object-output first argument followed by four unmanaged value-output
/// arguments.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0001<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged{
// Object-output reference for argument 0; Arg1 to Arg4 below are value-output references.
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
public override global::System.Type NodeType{get{ return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4>);}}
public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4> TypedNodeInstance
{
    get;
    private set;
}
public override global::ProtoFlux.Core.INode NodeInstance
{
    get
    {
        return this.TypedNodeInstance;
    }
}
// Creates and stores the five-argument runtime node once, and throws on a repeat call while it is
// held.
public override N Instantiate<N>()
{
    if (this.TypedNodeInstance != null)
    {
        throw new global::System.InvalidOperationException("Node has already been instantiated");
    }
    var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4>();
    this.TypedNodeInstance = node;
    return node as N;
}
// Only the five-argument runtime node type passes the type test; other nodes throw.
protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
{
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4> typedNode)
    {
        this.TypedNodeInstance = typedNode;
        return;
    }
    throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4>));
}
public override void ClearInstance()
{
    this.TypedNodeInstance = null;
}
// Five local inputs are appended after the base count.
public override int NodeInputCount { get { return base.NodeInputCount + 5; } }
// After the base declines an index, leftover positions 0 to 4 select Arg0 to Arg4 in order.
protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
{
    var baseRef = base.GetInputInternal(ref index);
    if (baseRef != null)
    {
        return baseRef;
    }
    switch (index)
    {
        case 0: return this.Arg0;
        case 1: return this.Arg1;
        case 2: return this.Arg2;
        case 3: return this.Arg3;
        case 4: return this.Arg4;
        default:
            // Worked example: a leftover index of 7 becomes 7 - 5 = 2 and null is returned.
            index -= 5;
            return null;
    }
}
public override string NodeName {get{ return "Async Method Proxy";}}
protected override void InitializeSyncMembers()
{
    base.InitializeSyncMembers();
    this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
    this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
    this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
    this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
}
// Sync members 5 to 9 are Arg0 to Arg4; for example, 9 returns Arg4, and 10 throws.
public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    => index switch
    {
        0 => this.persistent, 
        1 => this.updateOrder, 
        2 => this.EnabledField, 
        3 => this.Next, 
        4 => this.Method, 
        5 => this.Arg0, 
        6 => this.Arg1, 
        7 => this.Arg2, 
        8 => this.Arg3, 
        9 => this.Arg4, 
        _ => throw new global::System.ArgumentOutOfRangeException()
    };
// Factory for an empty five-argument wrapper.
public static new AsyncMethodProxy_0001<T0, T1, T2, T3, T4> __New()
    {
        return new AsyncMethodProxy_0001<T0, T1, T2, T3, T4>();
    }
}

/// <summary>
/// Six-argument wrapper, the largest of the _0001 group: an object-output first argument followed
/// by five unmanaged value-output arguments.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged{
// First argument, from an object output; local input 0 and sync member 5.
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
// Sixth argument, from a value output; local input 5 and sync member 10, the last entry in both
// tables.
public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
public override global::System.Type NodeType{get{ return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5>);}}
public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5> TypedNodeInstance
{
    get;
    private set;
}
public override global::ProtoFlux.Core.INode NodeInstance
{
    get
    {
        return this.TypedNodeInstance;
    }
}
// Once-only creation of the six-argument runtime node; the instance is stored even when the cast
// to N yields null.
public override N Instantiate<N>()
{
    if (this.TypedNodeInstance != null)
    {
        throw new global::System.InvalidOperationException("Node has already been instantiated");
    }
    var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5>();
    this.TypedNodeInstance = node;
    return node as N;
}
// Binds only the six-argument runtime node type and throws ArgumentException otherwise.
protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
{
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5> typedNode)
    {
        this.TypedNodeInstance = typedNode;
        return;
    }
    throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5>));
}
public override void ClearInstance()
{
    this.TypedNodeInstance = null;
}
// Six local inputs; the switch below has six cases and subtracts 6 on a miss.
public override int NodeInputCount { get { return base.NodeInputCount + 6; } }
protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
{
    var baseRef = base.GetInputInternal(ref index);
    if (baseRef != null)
    {
        return baseRef;
    }
    switch (index)
    {
        case 0: return this.Arg0;
        case 1: return this.Arg1;
        case 2: return this.Arg2;
        case 3: return this.Arg3;
        case 4: return this.Arg4;
        case 5: return this.Arg5;
        default:
            // Worked example: a leftover index of 8 becomes 8 - 6 = 2 before null is returned.
            index -= 6;
            return null;
    }
}
public override string NodeName {get{ return "Async Method Proxy";}}
protected override void InitializeSyncMembers()
{
    base.InitializeSyncMembers();
    this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
    this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
    this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
    this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
    this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
}
// Sync members 5 to 10 are Arg0 to Arg5; for example, 10 returns Arg5, and 11 throws.
public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    => index switch
    {
        0 => this.persistent, 
        1 => this.updateOrder, 
        2 => this.EnabledField, 
        3 => this.Next, 
        4 => this.Method, 
        5 => this.Arg0, 
        6 => this.Arg1, 
        7 => this.Arg2, 
        8 => this.Arg3, 
        9 => this.Arg4, 
        10 => this.Arg5, 
        _ => throw new global::System.ArgumentOutOfRangeException()
    };
// Returns a new empty six-argument wrapper; its runtime node is created later through Instantiate
// or bound through AssociateInstanceInternal.
public static new AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5> __New()
    {
        return new AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5>();
    }
}
}
