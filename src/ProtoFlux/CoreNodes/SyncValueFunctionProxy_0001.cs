/*
 * Five generic wrapper classes, differing only in arity, each pair a stored data-model component
 * with one runtime node of the same-named type in the global FrooxEngine.ProtoFlux.CoreNodes
 * namespace. Each class takes one object argument plus four to eight unmanaged value arguments. A
 * wrapper either creates its node through Instantiate or adopts an existing one through
 * AssociateInstanceInternal, and keeps it in TypedNodeInstance until ClearInstance drops it.
 * Argument slots are SyncRef fields aimed at other nodes' outputs, and the single Result field is
 * the output; all of them are created in InitializeSyncMembers after the base members. They are
 * reached by a relative index passed by reference through GetInputInternal and GetOutputInternal,
 * and by a flat index in GetSyncMember that puts five base members first.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;


/// <summary>
/// Wraps a node taking an object argument T0 plus four unmanaged value arguments and producing an
/// unmanaged TResult; the type parameters are the Func signature given to the base class, so
/// argument order here is the delegate's parameter order.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Unsafe)]
public class SyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
    // The global:: prefix is needed because the bare name would bind to this wrapper class itself,
    // whose namespace also ends in ProtoFlux.CoreNodes.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult>);

    // Null until Instantiate or AssociateInstanceInternal runs, and null again after
    // ClearInstance; the private setter leaves those three methods as the only writers.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Refuses to build a second node while one is held, so rebuilding needs ClearInstance
        // first.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult> proxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = proxy;
        // The as cast yields null instead of throwing when the node is not an N, yet the node
        // stays stored in TypedNodeInstance either way.
        return proxy as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Adopts a node built elsewhere; unlike Instantiate it replaces any node already held
        // without complaint.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult> proxy)
        {
            TypedNodeInstance = proxy;
            return;
        }
        // A node of any other type, or a null node, ends here and leaves TypedNodeInstance
        // unchanged.
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult>)}");
    }

    public override void ClearInstance()
    {
        // The null-forgiving operator only silences the nullable warning; afterwards NodeInstance
        // reports null and Instantiate may run again.
        TypedNodeInstance = null!;
    }


    // Arg0 is the only argument read from an object output, since T0 carries no unmanaged
    // constraint; Arg1 to Arg3 point at value outputs.
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    // The only output of this wrapper; GetOutputInternal exposes it at local index 0.
    public NodeValueOutput<TResult> Result;

    // Input Interface Methods
    public override int NodeInputCount => base.NodeInputCount + 4;

    // Both counts are the base's plus this class's own: four argument references in and one Result
    // out, matching the local cases in the two index methods below.
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The index goes by reference so the base can resolve the lowest positions first; the
        // switch then reads whatever index is left.
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null) return syncRef;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            // On a miss the four local slots are subtracted so a caller can go on with the
            // remainder: a remaining index of 6 returns null and leaves index at 2.
            default: index -= 4; return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput nodeValueOutput = base.GetOutputInternal(ref index);
        // One local slot: index 0 gives Result, any other index drops by one and null comes back.
        if (nodeValueOutput != null) return nodeValueOutput;
        switch(index)
        {
            case 0: return Result;
            default: index -= 1; return null;
        }
    }

    // The same display name is used by all five arities.
    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members are set up first, matching GetSyncMember, where they hold flat indices 0 to
        // 4.
        base.InitializeSyncMembers();
        // These fields have no initializers, so they stay null until this method runs.
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        // Result is created last; GetSyncMember places it at flat index 9, after the five base
        // members and Arg0 to Arg3 at 5 to 8, and any index above 9 throws
        // ArgumentOutOfRangeException.
        Result = new NodeValueOutput<TResult>();
    }

    // GetSyncMember
    public override ISyncMember GetSyncMember(int index) => index switch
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
        9 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    // New
    public static SyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult> __New()
    {
        // Builds only the wrapper; the runtime node still needs Instantiate or
        // AssociateInstanceInternal.
        return new SyncValueFunctionProxy_0001<T0, T1, T2, T3, TResult>();
    }
}

/// <summary>
/// Same wrapper with a fifth value argument T4, so every count grows by one: five input slots and
/// Result at flat index 10.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Unsafe)]
public class SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
    // Qualified from the global root so it names the runtime node type, not this wrapper.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A held node blocks a second Instantiate until ClearInstance runs.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> proxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = proxy;
        return proxy as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> proxy)
        {
            // Replaces any node already held, with no instantiated check.
            TypedNodeInstance = proxy;
            return;
        }
        // Mismatched or null nodes throw here and the held instance stays as it was.
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult>)}");
    }

    public override void ClearInstance()
    {
        // Clears only the node reference; the argument and Result fields keep their state.
        TypedNodeInstance = null!;
    }


    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    // Arg4 is the added value argument and, like Arg1 to Arg3, requires T4 to be unmanaged.
    public SyncRef<INodeValueOutput<T4>> Arg4;

    public NodeValueOutput<TResult> Result;

    // Input Interface Methods
    public override int NodeInputCount => base.NodeInputCount + 5;

    // Five inputs and one output on top of the base counts.
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null) return syncRef;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            // For example a remaining index of 7 misses all five cases and leaves as 2 with null
            // returned.
            default: index -= 5; return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput nodeValueOutput = base.GetOutputInternal(ref index);
        if (nodeValueOutput != null) return nodeValueOutput;
        switch(index)
        {
            case 0: return Result;
            // Any index other than 0 drops by one and returns null.
            default: index -= 1; return null;
        }
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members first, so Arg0 to Arg4 take flat indices 5 to 9 in GetSyncMember.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        // Result sits at flat index 10; index 11 or more throws.
        Result = new NodeValueOutput<TResult>();
    }

    // GetSyncMember
    public override ISyncMember GetSyncMember(int index) => index switch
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
        10 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    // New
    public static SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> __New()
    {
        // Creates the wrapper without its runtime node.
        return new SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, TResult>();
    }
}

/// <summary>
/// Six-argument form: T0 as an object argument and T1 to T5 as unmanaged values, so six input slots
/// and Result at flat index 11.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Unsafe)]
public class SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
    // Global qualification keeps this pointing at the runtime node type rather than this class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Second Instantiate throws while a node is held.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> proxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = proxy;
        return proxy as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Pattern match both checks the type and binds the node; null fails the match.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> proxy)
        {
            TypedNodeInstance = proxy;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult>)}");
    }

    public override void ClearInstance()
    {
        // Lets Instantiate run again afterwards.
        TypedNodeInstance = null!;
    }


    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    // Arg5 is the added sixth argument slot.
    public SyncRef<INodeValueOutput<T5>> Arg5;

    public NodeValueOutput<TResult> Result;

    // Input Interface Methods
    public override int NodeInputCount => base.NodeInputCount + 6;

    // Six inputs and one output beyond the base counts.
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null) return syncRef;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            // A remaining index of 8 returns null and leaves index at 2.
            default: index -= 6; return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput nodeValueOutput = base.GetOutputInternal(ref index);
        if (nodeValueOutput != null) return nodeValueOutput;
        switch(index)
        {
            case 0: return Result;
            default: index -= 1; return null;
        }
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members first, so Arg0 to Arg5 take flat indices 5 to 10.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        // Result at flat index 11; anything above throws ArgumentOutOfRangeException.
        Result = new NodeValueOutput<TResult>();
    }

    // GetSyncMember
    public override ISyncMember GetSyncMember(int index) => index switch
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
        11 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    // New
    public static SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        // The runtime node is not created here.
        return new SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult>();
    }
}

/// <summary>
/// Seven-argument form: T0 as an object argument and T1 to T6 as unmanaged values, giving seven
/// input slots and Result at flat index 12.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Unsafe)]
public class SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    // Names the runtime node type through the global root.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guard against replacing a held node through Instantiate.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult> proxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = proxy;
        return proxy as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Any node of the exact closed generic type is accepted and replaces the held one.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult> proxy)
        {
            TypedNodeInstance = proxy;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
    }

    public override void ClearInstance()
    {
        // Drops the node so a later Instantiate succeeds.
        TypedNodeInstance = null!;
    }


    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    // Arg6 is the added seventh argument slot.
    public SyncRef<INodeValueOutput<T6>> Arg6;

    public NodeValueOutput<TResult> Result;

    // Input Interface Methods
    public override int NodeInputCount => base.NodeInputCount + 7;

    // Seven inputs and one output beyond the base counts.
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null) return syncRef;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            // A remaining index of 9 returns null and leaves index at 2.
            default: index -= 7; return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput nodeValueOutput = base.GetOutputInternal(ref index);
        if (nodeValueOutput != null) return nodeValueOutput;
        switch(index)
        {
            case 0: return Result;
            default: index -= 1; return null;
        }
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members first, so Arg0 to Arg6 take flat indices 5 to 11.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        // Result at flat index 12; anything above throws.
        Result = new NodeValueOutput<TResult>();
    }

    // GetSyncMember
    public override ISyncMember GetSyncMember(int index) => index switch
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
        12 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    // New
    public static SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        // Builds the wrapper only, with no runtime node.
        return new SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}

/// <summary>
/// Eight-argument form: T0 as an object argument and T1 to T7 as unmanaged values, giving eight
/// input slots and Result at flat index 13.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Unsafe)]
public class SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    // Names the runtime node type through the global root.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Same single-instance rule as the smaller arities.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> proxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = proxy;
        return proxy as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Adopts a matching node built elsewhere, replacing any held one.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> proxy)
        {
            TypedNodeInstance = proxy;
            return;
        }
        // Mismatched or null nodes throw and leave the held instance as it was.
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance()
    {
        // Drops the node so a later Instantiate succeeds.
        TypedNodeInstance = null!;
    }


    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    // Arg7 is the added eighth argument slot.
    public SyncRef<INodeValueOutput<T7>> Arg7;

    public NodeValueOutput<TResult> Result;

    // Input Interface Methods
    public override int NodeInputCount => base.NodeInputCount + 8;

    // Eight inputs and one output beyond the base counts.
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null) return syncRef;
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
            // A remaining index of 10 returns null and leaves index at 2.
            default: index -= 8; return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput nodeValueOutput = base.GetOutputInternal(ref index);
        if (nodeValueOutput != null) return nodeValueOutput;
        switch(index)
        {
            case 0: return Result;
            // Any index other than 0 drops by one and returns null.
            default: index -= 1; return null;
        }
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members first, so Arg0 to Arg7 take flat indices 5 to 12.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        // Result at flat index 13, the highest valid index in this class; 14 or more throws.
        Result = new NodeValueOutput<TResult>();
    }

    // GetSyncMember
    public override ISyncMember GetSyncMember(int index) => index switch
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
        13 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    // New
    public static SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        // Creates the wrapper without its runtime node.
        return new SyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
