/*
 * Each class here links a synced method proxy to a runtime node of the same name in the
 * FrooxEngine.ProtoFlux.CoreNodes namespace, for Action delegates of seven or eight arguments.
 * Each argument is a synced reference to another node's output. It is a value output where the
 * type parameter is constrained to unmanaged, and an object output otherwise. The node is either
 * created by Instantiate or attached by AssociateInstanceInternal, and it is held in
 * TypedNodeInstance until ClearInstance. Inputs and sync members are addressed by position:
 * GetInputInternal lets the base class take the low indices first, and GetSyncMember lists base
 * members 0 to 4 ahead of the arguments.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
/// <summary>
/// The unmanaged constraints decide each argument's output kind: T0, T1, T3 and T4 take value
/// outputs, and T2, T5 and T6 take object outputs, matching the seven parameters of the Action in
/// the same order.
/// </summary>
[GenericTypesAttribute(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
// Arg0 to Arg6 follow the delegate's parameter order; each one's position is its input index here
// and, offset by five, its sync member index.
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
// Names the runtime node type, which sits in the namespace without the repeated FrooxEngine
// segment, not this class's own type.
public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6>);

    // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    // ClearInstance; the private setter keeps those three as the only writers.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Allows one node per binding: a second call throws until ClearInstance has run. The new node
    // is recorded before the return, and the cast with as gives null rather than an exception when
    // N is not compatible with the node type.
    public override N Instantiate<N>()
    {
    if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6>();
    TypedNodeInstance = node;
    return node as N;
    }

    // Adopts a node that already exists instead of creating one. A node of any other type,
    // including one with a different argument pattern or count, raises an ArgumentException and
    // leaves the held instance unchanged.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6> typed)
    {
    TypedNodeInstance = typed;
    return;
    }
    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
    }
    // Only drops the reference and leaves the node object untouched; afterwards Instantiate may be
    // called again.
    public override void ClearInstance() => TypedNodeInstance = null;
    // Must equal the number of argument cases in GetInputInternal, which is seven here.
    public override int NodeInputCount => base.NodeInputCount + 7;
    // The base class sees the index first. If it returns null, the index that remains counts from
    // this class's arguments: a remaining 2 returns Arg2, while a remaining 9 returns null and
    // leaves the index at 2, so a caller walking further can continue counting from there.
    protected override ISyncRef GetInputInternal(ref int index)
    {
    ISyncRef basic = base.GetInputInternal(ref index);
    if (basic is not null) return basic;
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
            index -= 7;
            return null;
    }
    }
    public override string NodeName => "Method Proxy";
    public SyncMethodProxy_0064() { }
    // Base members are created first, then one empty reference per argument. Until this runs the
    // argument fields are null, and GetSyncMember would return null for indices 5 to 11.
    protected override void InitializeSyncMembers()
    {
    base.InitializeSyncMembers();
    Arg0 = new();
    Arg1 = new();
    Arg2 = new();
    Arg3 = new();
    Arg4 = new();
    Arg5 = new();
    Arg6 = new();
    }
    // Positions are fixed: the five base members come first, then the arguments, so 5 is Arg0 and
    // 11 is Arg6, and any index outside 0 to 11 throws. Reordering these cases changes which
    // member every index names.
    public override ISyncMember GetSyncMember(int index) => index switch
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
    _ => throw new ArgumentOutOfRangeException()
    };
// Builds the binding directly without attaching it; use Instantiate to get a node that this
// binding tracks.
public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6>();
}
/// <summary>
/// Same binding as the seven-argument form with an eighth parameter, T7. T7 is constrained to
/// unmanaged, so its argument reads a value output.
/// </summary>
[GenericTypesAttribute(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
// The extra argument comes last, at input index 7 and sync member index 12.
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
    // Guards against replacing a node that is already held; call ClearInstance first to create
    // another.
    if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7>();
    TypedNodeInstance = node;
    return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
    // The type test needs the exact class with all eight type arguments equal, so a seven-argument
    // node of this name fails.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7> typed)
    {
    TypedNodeInstance = typed;
    return;
    }
    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    // Eight inputs here, matching cases 0 to 7 below.
    public override int NodeInputCount => base.NodeInputCount + 8;
    protected override ISyncRef GetInputInternal(ref int index)
    {
    ISyncRef basic = base.GetInputInternal(ref index);
    if (basic is not null) return basic;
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
            // A remaining 10 returns null and leaves the index at 2 for the next level.
            index -= 8;
            return null;
    }
    }
    public override string NodeName => "Method Proxy";
    public SyncMethodProxy_0064() { }
    protected override void InitializeSyncMembers()
    {
    // The base call must come before the argument fields so that the base members at sync indices
    // 0 to 4 exist as well.
    base.InitializeSyncMembers();
    Arg0 = new();
    Arg1 = new();
    Arg2 = new();
    Arg3 = new();
    Arg4 = new();
    Arg5 = new();
    Arg6 = new();
    Arg7 = new();
    }
    // The valid range grows to 0 to 12 here, and Arg7 takes the last slot.
    public override ISyncMember GetSyncMember(int index) => index switch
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
    _ => throw new ArgumentOutOfRangeException()
    };
// The returned proxy has no node yet: TypedNodeInstance is null until Instantiate or
// AssociateInstanceInternal runs on it.
public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7>();
}
/// <summary>
/// Differs from the seven-argument _0064 form only in T0, which has no constraint here, so Arg0
/// reads an object output. T1, T3 and T4 still take value outputs.
/// </summary>
[GenericTypesAttribute(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
// An object output, unlike Arg0 in the _0064 classes, because T0 carries no unmanaged constraint
// here.
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
    // The same single-node rule applies: the held node must be cleared before a new one is built.
    if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6>();
    TypedNodeInstance = node;
    return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
    // Only a _0065 node with these seven type arguments passes, so a _0064 node with identical
    // types is still rejected.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6> typed)
    {
    TypedNodeInstance = typed;
    return;
    }
    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    // Seven argument inputs are added after whatever the base class reports.
    public override int NodeInputCount => base.NodeInputCount + 7;
    protected override ISyncRef GetInputInternal(ref int index)
    {
    ISyncRef basic = base.GetInputInternal(ref index);
    if (basic is not null) return basic;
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
            // As in the other classes, a remaining 9 returns null and leaves the index at 2.
            index -= 7;
            return null;
    }
    }
    public override string NodeName => "Method Proxy";
    public SyncMethodProxy_0065() { }
    protected override void InitializeSyncMembers()
    {
    base.InitializeSyncMembers();
    Arg0 = new();
    Arg1 = new();
    Arg2 = new();
    Arg3 = new();
    Arg4 = new();
    Arg5 = new();
    Arg6 = new();
    }
    // The layout matches _0064, so index 5 is Arg0 even though Arg0 reads an object output here.
    public override ISyncMember GetSyncMember(int index) => index switch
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
    _ => throw new ArgumentOutOfRangeException()
    };
public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6>();
}
/// <summary>
/// Eight-argument form of _0065: T1, T3, T4 and T7 take value outputs, while T0, T2, T5 and T6 take
/// object outputs.
/// </summary>
[GenericTypesAttribute(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
// Arg7 is the only addition, at input index 7 and sync member index 12.
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
    if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7>();
    TypedNodeInstance = node;
    return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7> typed)
    {
    TypedNodeInstance = typed;
    return;
    }
    // The message names the expected runtime node type, so the error shows which argument pattern
    // was required.
    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputCount => base.NodeInputCount + 8;
    protected override ISyncRef GetInputInternal(ref int index)
    {
    ISyncRef basic = base.GetInputInternal(ref index);
    if (basic is not null) return basic;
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
            // Subtracting all eight keeps the remaining index relative to inputs past this class's
            // arguments.
            index -= 8;
            return null;
    }
    }
    public override string NodeName => "Method Proxy";
    public SyncMethodProxy_0065() { }
    protected override void InitializeSyncMembers()
    {
    base.InitializeSyncMembers();
    Arg0 = new();
    Arg1 = new();
    Arg2 = new();
    Arg3 = new();
    Arg4 = new();
    Arg5 = new();
    Arg6 = new();
    Arg7 = new();
    }
    // Index 12 reaches Arg7, and 13 or more throws.
    public override ISyncMember GetSyncMember(int index) => index switch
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
    _ => throw new ArgumentOutOfRangeException()
    };
// Like the other __New members, this returns an unbound proxy whose TypedNodeInstance is still
// null.
public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7>();
}
/// <summary>
/// Here T0, T3 and T4 are constrained to unmanaged and take value outputs, while T1, T2, T5 and T6
/// take object outputs. This is the one pattern in the file where T1 is unconstrained.
/// </summary>
[GenericTypesAttribute(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
// An object output, because T1 has no unmanaged constraint in this class.
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
    // A second Instantiate without ClearInstance throws here, before any node is built.
    if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6>();
    TypedNodeInstance = node;
    return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
    // Nodes of the _0064 or _0065 classes fail this test even when their type arguments match.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6> typed)
    {
    TypedNodeInstance = typed;
    return;
    }
    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    // Seven inputs, which must stay in step with the seven argument cases below.
    public override int NodeInputCount => base.NodeInputCount + 7;
    protected override ISyncRef GetInputInternal(ref int index)
    {
    ISyncRef basic = base.GetInputInternal(ref index);
    if (basic is not null) return basic;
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
            // A remaining 7 returns null and leaves the index at 0 for the next level.
            index -= 7;
            return null;
    }
    }
    public override string NodeName => "Method Proxy";
    public SyncMethodProxy_0066() { }
    protected override void InitializeSyncMembers()
    {
    base.InitializeSyncMembers();
    Arg0 = new();
    Arg1 = new();
    Arg2 = new();
    Arg3 = new();
    Arg4 = new();
    Arg5 = new();
    Arg6 = new();
    }
    // Same fixed layout as the other seven-argument classes: 0 to 4 base members, 5 to 11 the
    // arguments, anything else throws.
    public override ISyncMember GetSyncMember(int index) => index switch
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
    _ => throw new ArgumentOutOfRangeException()
    };
// The returned proxy's argument references exist only after its sync members have been
// initialized.
public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0066<T0, T1, T2, T3, T4, T5, T6>();
}
