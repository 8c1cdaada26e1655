/*
 * Binds four generic ProtoFlux method-proxy nodes into the data model, each pairing a runtime node
 * of the same name in FrooxEngine.ProtoFlux.CoreNodes with synced references to the node outputs
 * that feed its arguments. The 0038 variants take their first three arguments from value outputs,
 * while the 0039 variants take the first from an object output. Within each pair, the larger form
 * differs only by one trailing value argument. Each class creates or adopts exactly one runtime
 * node instance, exposes its argument references as inputs after those of DataModelMethodProxy,
 * and lists its synced members by fixed index. InitializeSyncMembers must run before the argument
 * fields hold anything.
 */
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for a seven-argument Action. Arguments 0, 1, 2 and 6 are unmanaged types read from value
/// outputs, and arguments 3 to 5 are any type read from object outputs; the constraints on T0 to T6
/// follow that split.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.AtomTypes)]
public class SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6>>
where T0 : unmanaged
where T1 : unmanaged
where T2 : unmanaged
where T6 : unmanaged
{
    // Reference to the output that supplies the first argument; Arg0 to Arg6 sit at input
    // positions 0 to 6 after the base inputs and at sync member indices 5 to 11.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    // Arg3 to Arg5 use object outputs because T3 to T5 carry no unmanaged constraint.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    // The runtime node type this proxy stands for, a class of the same name and arity in the
    // FrooxEngine.ProtoFlux.CoreNodes namespace rather than this one.
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6>);
    // Holds the single runtime node tied to this proxy; it is set by Instantiate or
    // AssociateInstanceInternal and reset to null by ClearInstance.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
    // Same object as TypedNodeInstance seen through the untyped interface, so it is null whenever
    // no node is bound.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Only one node per proxy: a second call without ClearInstance in between throws rather
        // than replacing the bound node.
        if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = instance;
        // The node is stored before the cast, so if N is not a type the node converts to, the
        // caller gets null while TypedNodeInstance still holds the new node.
        return instance as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Adopts an existing node instead of creating one; a null node, or one of another type
        // (including a different argument count), fails the pattern and falls through to the
        // throw.
        if (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6> is {} instance) { TypedNodeInstance = instance; return; }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6>));
    }
    public override void ClearInstance()
    {
        // Unbinds without touching the node itself, which lets Instantiate or
        // AssociateInstanceInternal bind again.
        TypedNodeInstance = null;
    }
    // Adds the seven argument references to whatever the base class counts, and must stay equal to
    // the number of cases GetInputInternal handles.
    public override int NodeInputCount => base.NodeInputCount + 7;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class is asked first and may lower index by its own input count, so the switch
        // below sees an index relative to the first argument.
        if (base.GetInputInternal(ref index) is { } node) return node;
        switch (index)
        {
            case 0: return this.Arg0;
            case 1: return this.Arg1;
            case 2: return this.Arg2;
            case 3: return this.Arg3;
            case 4: return this.Arg4;
            case 5: return this.Arg5;
            case 6: return this.Arg6;
            default:
                // Past the last argument, the index is shifted down by seven so a further caller
                // sees it relative to what follows; for example, 9 arriving here leaves 2 and the
                // method returns null.
                index -= 7;
                return null;
        }
    }
    // Display name shared by all four proxies here, whatever their argument count or kind.
    public override string NodeName => "Method Proxy";
    protected override void InitializeSyncMembers()
    {
        // Base members are initialized first; the argument fields are null until the lines below
        // run, so GetInputInternal and GetSyncMember return null for them if called earlier.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    }
    // Fixed layout: three base fields, then Next and Method, then argument k at index k plus 5, so
    // Arg6 is 11; any other index, negative included, throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            _ => throw new System.ArgumentOutOfRangeException()
        };
    // Static factory calling the parameterless constructor, giving a proxy with no runtime node
    // bound yet.
    public static SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6> __New() => new SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6>();
}
/// <summary>
/// Same as the seven-argument 0038 proxy with one more unmanaged argument T7 read from a value
/// output, so inputs and sync members each grow by one.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.AtomTypes)]
public class SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
where T0 : unmanaged
where T1 : unmanaged
where T2 : unmanaged
where T6 : unmanaged
where T7 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    // The added eighth argument, at input position 7 and sync member index 12.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Throws if a node is already bound; ClearInstance must come first to bind a new one.
        if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Accepts only the eight-argument node; the seven-argument node of the same name fails the
        // match and throws.
        if (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7> is {} instance) { TypedNodeInstance = instance; return; }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Base inputs plus eight, matching cases 0 to 7 below.
    public override int NodeInputCount => base.NodeInputCount + 8;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } node) return node;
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
                // Shifts by eight past Arg7, so an index of 8 reaching the switch becomes 0 for a
                // further caller.
                index -= 8;
                return null;
        }
    }
    public override string NodeName => "Method Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        // Arg7 is created last, after base initialization, like the other arguments.
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }
    // Same layout as the seven-argument form with Arg7 appended at 12; 13 and above throw.
    public override ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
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
            _ => throw new System.ArgumentOutOfRangeException()
        };
    public static SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7>();
}
/// <summary>
/// Six-argument proxy where, unlike the 0038 forms, the first argument T0 is unconstrained and read
/// from an object output; only T1 and T2 are unmanaged, and T3 to T5 also come from object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.AtomTypes)]
public class SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5>>
where T1 : unmanaged
where T2 : unmanaged
{
    // Arg0 reads from an object output, the one position where the 0039 argument kinds differ from
    // the 0038 kinds.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Same single-instance rule as the other proxies: binding twice without ClearInstance
        // throws.
        if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A node of the seven- or eight-argument 0039 form fails this match, since the full
        // generic type must agree.
        if (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5> is {} instance) { TypedNodeInstance = instance; return; }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Six argument inputs on top of the base ones.
    public override int NodeInputCount => base.NodeInputCount + 6;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } node) return node;
        switch (index)
        {
            case 0: return this.Arg0;
            case 1: return this.Arg1;
            case 2: return this.Arg2;
            case 3: return this.Arg3;
            case 4: return this.Arg4;
            case 5: return this.Arg5;
            default:
                // Shifted by six past Arg5; an index of 6 reaching the switch becomes 0.
                index -= 6;
                return null;
        }
    }
    public override string NodeName => "Method Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    }
    // Arguments occupy 5 to 10 here, so 11 throws even though it is valid on the seven-argument
    // proxies.
    public override ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            _ => throw new System.ArgumentOutOfRangeException()
        };
    public static SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5> __New() => new SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5>();
}
/// <summary>
/// Seven-argument 0039 proxy: the six-argument form plus an unmanaged T6 read from a value output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.AtomTypes)]
public class SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6>>
where T1 : unmanaged
where T2 : unmanaged
where T6 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    // Arg6 sits at input position 6 and sync member index 11.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6> is {} instance) { TypedNodeInstance = instance; return; }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Seven inputs after the base ones; this total and the switch below must change together.
    public override int NodeInputCount => base.NodeInputCount + 7;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } node) return node;
        switch (index)
        {
            case 0: return this.Arg0;
            case 1: return this.Arg1;
            case 2: return this.Arg2;
            case 3: return this.Arg3;
            case 4: return this.Arg4;
            case 5: return this.Arg5;
            case 6: return this.Arg6;
            default:
                // Shifted by seven, matching NodeInputCount; for example 9 becomes 2.
                index -= 7;
                return null;
        }
    }
    public override string NodeName => "Method Proxy";
    protected override void InitializeSyncMembers()
    {
        // Base first, then the seven argument references in input order.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    }
    public override ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            _ => throw new System.ArgumentOutOfRangeException()
        };
    // Static factory returning a proxy with no node bound.
    public static SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6> __New() => new SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6>();
}
/// <summary>
/// Eight-argument 0039 proxy: T0 and T3 to T5 come from object outputs, and T1, T2, T6 and T7 come
/// from value outputs, matching its four unmanaged constraints.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.AtomTypes)]
public class SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
where T1 : unmanaged
where T2 : unmanaged
where T6 : unmanaged
where T7 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    // Arg7 is the last input, at position 7, and the last sync member, at index 12.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Binding a second node requires ClearInstance first; otherwise this throws.
        if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only the exact eight-argument 0039 node type is adopted; anything else, null included,
        // throws.
        if (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7> is {} instance) { TypedNodeInstance = instance; return; }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Eight argument inputs after the base ones, matching cases 0 to 7.
    public override int NodeInputCount => base.NodeInputCount + 8;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs resolve first; only indices the base does not claim reach the argument
        // switch.
        if (base.GetInputInternal(ref index) is { } node) return node;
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
                // Eight is subtracted past Arg7; for example, 10 becomes 2.
                index -= 8;
                return null;
        }
    }
    public override string NodeName => "Method Proxy";
    protected override void InitializeSyncMembers()
    {
        // Base members first, then all eight argument references.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }
    // Thirteen members in all, at indices 0 to 12, with anything else throwing.
    public override ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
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
            _ => throw new System.ArgumentOutOfRangeException()
        };
    // Static factory returning a fresh proxy; no runtime node exists until Instantiate or
    // AssociateInstanceInternal runs.
    public static SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7>();
}
