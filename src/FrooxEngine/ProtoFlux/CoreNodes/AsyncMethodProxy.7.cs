/*
 * Defines five data-model wrappers, each pairing synchronized argument references with one runtime
 * async-method-proxy node whose delegate type is a Func over the same type parameters returning
 * Task. Each wrapper either creates its runtime node once through Instantiate or adopts one
 * through AssociateInstanceInternal. It keeps that node in TypedNodeInstance until ClearInstance
 * and reports it through NodeInstance. Inputs are found with a shared ref-index cursor: the base
 * class is asked first, then the wrapper's own Arg references, and on a miss the cursor is reduced
 * by the local count. GetSyncMember places five inherited members at indices 0 to 4 and the Arg
 * references after them. Argument slots whose type parameter is constrained to unmanaged use value
 * outputs, and the rest use object outputs.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument wrapper. Its first five arguments are read through object outputs, and its last
/// two, being unmanaged, through value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T5 : unmanaged where T6 : unmanaged
{
    // Each Arg field is a synchronized reference to the output that supplies one argument of the
    // proxied delegate, in parameter order, so Arg0 feeds T0.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    // From Arg5 on the references target INodeValueOutput, which matches the unmanaged constraint
    // on T5 and T6.
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;

    // The global:: prefix is required here. Inside namespace
    // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes a bare FrooxEngine resolves to the nested
    // namespace, and an unqualified class name would resolve to this wrapper rather than the
    // runtime node.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6>);

    // Holds the runtime node bound to this wrapper. It is null until Instantiate or
    // AssociateInstanceInternal sets it, and null again after ClearInstance.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6>? TypedNodeInstance { get; private set; }

    // Exposes the same typed node through the untyped INode view.
    public override INode? NodeInstance => TypedNodeInstance;

    // Creates the runtime node at most once per binding, so a second call throws until
    // ClearInstance resets the field. The node is stored before returning, and the as cast yields
    // null when N is not a type the node converts to, though the node stays stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Adopts an existing runtime node instead of creating one. Unlike Instantiate, it replaces
        // any node already held without throwing, while a node of any other type is rejected with
        // ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6> typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
    }

    public override void ClearInstance()
    {
        // Clearing the field is what lets Instantiate run again without throwing.
        TypedNodeInstance = null;
    }

    // Adds the seven Arg references to whatever inputs the base class counts.
    public override int NodeInputCount => base.NodeInputCount + 7;

    // Resolves an input by a running index. The base class gets the first chance, and only when it
    // returns null is the index, as it now stands, read as a position among this class's
    // arguments.
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var value = base.GetInputInternal(ref index);
        if (value is not null)
            return value;

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
        }

        // On a miss the seven local inputs are consumed from the index, so a caller further along
        // sees it relative to the next set. For example, an index of 9 here becomes 2 and null is
        // returned.
        index -= 7;
        return null;
    }

    // All five wrappers report this same display name, so arity and slot layout are told apart
    // only by type.
    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members are created first, then each Arg reference in parameter order.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are the inherited persistent, update-order, enabled, Next and Method
        // members, the seven arguments follow at 5 to 11, and anything else throws. An added Arg
        // field needs a slot here as well as in InitializeSyncMembers and GetInputInternal.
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
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    // Parameterless factory. The unqualified name refers to this wrapper, not the runtime node, so
    // it returns a new wrapper whose TypedNodeInstance is still null.
    public static AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6> __New() => new AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6>();
}

/// <summary>
/// Eight-argument variant of the wrapper above: the same five object-output arguments, followed by
/// three unmanaged value-output arguments, T5 to T7.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    // Arg7 is the extra value-output slot this variant adds, and it is last in every index map
    // below: local input 7 and sync member 12.
    public SyncRef<INodeValueOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7>? TypedNodeInstance { get; private set; }

    public override INode? NodeInstance => TypedNodeInstance;

    // The once-only rule applies here too: a held node makes this throw, so ClearInstance must run
    // before a new node is created.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Type test against the eight-parameter runtime node. A seven-parameter node with
        // otherwise matching types fails it, since differing arity makes a different type.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7> typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight local inputs follow the base inputs.
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var value = base.GetInputInternal(ref index);
        if (value is not null)
            return value;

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
        }

        // Subtracts all eight local inputs on a miss, so an index of 8 after the base call becomes
        // 0 and yields null.
        index -= 8;
        return null;
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Thirteen members in all: the five inherited ones, then Arg0 to Arg7 at 5 to 12.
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
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    // Creates an unbound wrapper of this arity.
    public static AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7>();
}

/// <summary>
/// Six-argument wrapper with the opposite layout. T0 to T4 are unmanaged and read through value
/// outputs, and only T5 is read through an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    // Arg5 is the single object-output slot, matching T5 being the one parameter without an
    // unmanaged constraint.
    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5>? TypedNodeInstance { get; private set; }

    public override INode? NodeInstance => TypedNodeInstance;

    // Throws when a node is already held; otherwise it builds the six-parameter runtime node and
    // stores it before the cast.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5> typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Six local inputs are appended to the base count.
    public override int NodeInputCount => base.NodeInputCount + 6;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var value = base.GetInputInternal(ref index);
        if (value is not null)
            return value;

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
        }

        // A miss past local positions 0 to 5 removes six from the index, so 6 becomes 0 for the
        // next reader.
        index -= 6;
        return null;
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Eleven members: the inherited five, then Arg0 to Arg5 at 5 to 10.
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
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    public static AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5> __New() => new AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5>();
}

/// <summary>
/// Seven-argument form of the value-first layout: five value outputs, an object output for T5, then
/// a value output for the unmanaged T6. It shares its arity with the first wrapper but differs in
/// name and in which slots are value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    // Arg6 goes back to a value output because T6 carries the unmanaged constraint.
    public SyncRef<INodeValueOutput<T6>> Arg6;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6>? TypedNodeInstance { get; private set; }

    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Rejects any node other than this exact runtime type. That includes the seven-parameter
        // AsyncMethodProxy_001F node, whose parameters are constrained differently.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6> typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var value = base.GetInputInternal(ref index);
        if (value is not null)
            return value;

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
        }

        // Same cursor rule with seven local inputs, so an index of 7 becomes 0.
        index -= 7;
        return null;
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Arg6 lands at sync index 11, after the object-output Arg5 at 10.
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
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    public static AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6> __New() => new AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6>();
}

/// <summary>
/// Eight-argument value-first layout. It uses an object output only at T5 and value outputs
/// everywhere else, T6 and T7 included.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7>? TypedNodeInstance { get; private set; }

    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        // The node is recorded before the cast, so a failed cast still leaves it bound.
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7> typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    public override void ClearInstance()
    {
        // Dropping the reference is all this does; the Arg references and whatever they point to
        // are left as they are.
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var value = base.GetInputInternal(ref index);
        if (value is not null)
            return value;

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
        }

        // With eight local inputs, an index of 10 after the base call becomes 2 and null is
        // returned.
        index -= 8;
        return null;
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Members 5 to 12 are Arg0 to Arg7, with Arg5 at 10 being the object-output slot.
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
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    // Factory for an unbound eight-argument value-first wrapper.
    public static AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncMethodProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7>();
}
