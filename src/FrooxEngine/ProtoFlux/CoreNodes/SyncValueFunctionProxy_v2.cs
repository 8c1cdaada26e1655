/*
 * Defines data-model proxies for nodes that wrap a function of eight, five, six, seven or eight
 * typed arguments with one unmanaged result. Each proxy derives from DataModelMethodProxy with the
 * matching Func signature. Each one holds a SyncRef per argument, pointing at a value output when
 * that type parameter is constrained to unmanaged and at an object output otherwise, plus a
 * NodeValueOutput for the result. A proxy either creates its runtime node with Instantiate or
 * binds an existing one through AssociateInstanceInternal, and ClearInstance releases it so
 * another can be created. Input, output and sync-member lookups list the base class's entries
 * first and this class's own after them, by index.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using ProtoFlux.Core;

#pragma warning disable CS8618

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for a function taking eight arguments. The third and the sixth to eighth are constrained
/// to unmanaged types and bind to value outputs, while the first, second, fourth and fifth are
/// unconstrained and bind to object outputs. The result must be unmanaged because it is published
/// through a NodeValueOutput.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.COMPLEX_GENERIC_DEFINITIONS)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_001B<
        T0,
        T1,
        T2,
        T3,
        T4,
        T5,
        T6,
        T7,
        TResult>
    : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T2 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    // Argument fields have no initializers and are created in InitializeSyncMembers, which is why
    // the CS8618 non-nullable warning is disabled above. Each holds a reference to another node's
    // output, not a value of its own.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    // Arg2 references a value output because T2 is unmanaged. The choice of value or object output
    // per argument follows the constraint list and the construction in InitializeSyncMembers.
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    // Result is an output this proxy owns rather than a reference. It is the one entry this class
    // adds to the output list and sits last among the sync members.
    public NodeValueOutput<TResult> Result;

    // Reports the runtime node class this proxy stands for: the type of the same name in the
    // global FrooxEngine.ProtoFlux.CoreNodes namespace, not this class in
    // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
    public override Type NodeType
    {
        get
        {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        }
    }

    // Holds the live node once it is created or associated. It is null until then and again after
    // ClearInstance; the private setter means only Instantiate, AssociateInstanceInternal and
    // ClearInstance change it here.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance
    {
        get; private set;
    }

    // Untyped view of TypedNodeInstance for callers working against INode; it reads the same
    // property, so both always agree.
    public override INode? NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    // Creates the runtime node and records it before returning, so a second call throws until
    // ClearInstance resets the slot. The cast with as yields null instead of throwing when N is
    // not a type the node can be viewed as.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();

        TypedNodeInstance = node;

        return node as N;
    }

    // Binds an existing node rather than building one. A node that is not of the runtime type
    // raises ArgumentException naming the expected type, leaving the current instance unchanged.
    // Unlike Instantiate, it does not check for an existing instance, so a successful match
    // replaces whatever was held.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds the eight argument references to the base count; with a base count of b, valid input
    // indices run from 0 to b + 7.
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 8;
        }
    }

    // Only Result is added here, so the output count is one more than the base's.
    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 1;
        }
    }

    // Asks the base class first. When that returns null, the remaining index is treated as local
    // to this class, so 0 maps to Arg0 and 7 to Arg7. For a larger local index the eight inputs
    // are subtracted before returning null; for example, a local 10 leaves 2, so a subclass
    // calling this method can continue with its own zero-based lookup.
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var baseraw = base.GetInputInternal(ref index);
        if (baseraw is not null)
        {
            return baseraw;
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
            default: index -= 8; break;
        }
        return null;
    }

    // Uses the same chaining as the input lookup with a single local output: local 0 is Result,
    // and any other value is reduced by one, so a local 3 comes back as 2 with null.
    protected override INodeOutput? GetOutputInternal(ref int index)
    {
        var baseraw = base.GetOutputInternal(ref index);
        if (baseraw is not null)
        {
            return baseraw;
        }
        if (index == 0)
        {
            return this.Result;
        }

        index -= 1;
        return null;
    }

    // Every proxy in this file reports this same display name, whatever its argument count.
    public override string NodeName => "Function Proxy";

    // Runs the base initialization first, then creates the argument references and the result
    // output in the order GetSyncMember indexes them. The fields stay null until this runs.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
        this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
        this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
        this.Result = new NodeValueOutput<TResult>();
    }

    // Maps a flat index to each synced member. Indices 0 to 4 are the base's persistent,
    // updateOrder, EnabledField, Next and Method; 5 to 12 are Arg0 to Arg7; and 13 is Result (5
    // base members plus 8 arguments). Anything outside 0 to 13, negatives included, throws
    // ArgumentOutOfRangeException, and adding a field means inserting its case and shifting those
    // after it.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.Next;
            case 4: return this.Method;
            case 5: return this.Arg0;
            case 6: return this.Arg1;
            case 7: return this.Arg2;
            case 8: return this.Arg3;
            case 9: return this.Arg4;
            case 10: return this.Arg5;
            case 11: return this.Arg6;
            case 12: return this.Arg7;
            case 13: return this.Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory that returns a new proxy through the parameterless constructor. It builds
    // only the proxy; the runtime node still comes from Instantiate or AssociateInstanceInternal.
    public static SyncValueFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// Five-argument proxy in which the first two arguments and the result are unmanaged and bind to
/// value outputs, while the third to fifth are unconstrained and bind to object outputs. It follows
/// the eight-argument proxy above, differing only in arity, constraints and index ranges.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.COMPLEX_GENERIC_DEFINITIONS)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_001C<
        T0,
        T1,
        T2,
        T3,
        T4,
        TResult>
    : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>>
    where T0 : unmanaged
    where T1 : unmanaged
    where TResult : unmanaged
{
    // T0 and T1 are constrained to unmanaged, so these two references take INodeValueOutput while
    // Arg2 to Arg4 take INodeObjectOutput.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public NodeValueOutput<TResult> Result;

    // Points at the five-argument runtime node of the same name under the global namespace path, a
    // type distinct from this proxy class.
    public override Type NodeType
    {
        get
        {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, TResult>);
        }
    }

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, TResult>? TypedNodeInstance
    {
        get; private set;
    }

    public override INode? NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    // Refuses a second instantiation while a node is held; ClearInstance must run before this
    // proxy can create another node.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, TResult>();

        TypedNodeInstance = node;

        return node as N;
    }

    // Accepts only the five-argument runtime node with these exact type arguments; a node of any
    // other arity fails the pattern match and throws.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Five inputs are appended after the base inputs.
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 5;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 1;
        }
    }

    // Local indices 0 to 4 return Arg0 to Arg4. A local index of 5 or more is reduced by five
    // before null is returned; for example, 6 leaves 1.
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var baseraw = base.GetInputInternal(ref index);
        if (baseraw is not null)
        {
            return baseraw;
        }
        switch (index)
        {
            case 0: return this.Arg0;
            case 1: return this.Arg1;
            case 2: return this.Arg2;
            case 3: return this.Arg3;
            case 4: return this.Arg4;
            default: index -= 5; break;
        }
        return null;
    }

    // There is one local output, so a local index of 1 comes back as 0 together with null.
    protected override INodeOutput? GetOutputInternal(ref int index)
    {
        var baseraw = base.GetOutputInternal(ref index);
        if (baseraw is not null)
        {
            return baseraw;
        }
        if (index == 0)
        {
            return this.Result;
        }

        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
        this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        this.Result = new NodeValueOutput<TResult>();
    }

    // Result sits at 10 here, after the five base members and five arguments; 11 and beyond throw.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.Next;
            case 4: return this.Method;
            case 5: return this.Arg0;
            case 6: return this.Arg1;
            case 7: return this.Arg2;
            case 8: return this.Arg3;
            case 9: return this.Arg4;
            case 10: return this.Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Returns a bare five-argument proxy with no runtime node attached.
    public static SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, TResult>();
    }
}
/// <summary>
/// Six-argument variant sharing the name SyncValueFunctionProxy_001C with the neighbouring classes;
/// C# distinguishes them by generic arity, so each Func signature gets its own class. Here T0, T1,
/// T5 and the result are unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.COMPLEX_GENERIC_DEFINITIONS)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_001C<
        T0,
        T1,
        T2,
        T3,
        T4,
        T5,
        TResult>
    : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    // Arg5 is the one argument beyond the five-argument layout, and since T5 is unmanaged it binds
    // to a value output.
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public NodeValueOutput<TResult> Result;

    public override Type NodeType
    {
        get
        {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, TResult>);
        }
    }

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, TResult>? TypedNodeInstance
    {
        get; private set;
    }

    public override INode? NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    // Builds the runtime node with seven type arguments (six arguments plus result) and stores it;
    // the guard makes a repeated call fail with InvalidOperationException.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, TResult>();

        TypedNodeInstance = node;

        return node as N;
    }

    // The is pattern tests assignability, so a node whose type derives from the runtime node type
    // is bound as well.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Six inputs follow the base inputs.
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 6;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 1;
        }
    }

    // With six local inputs, a local 6 falls through to the default case and becomes 0 for any
    // further lookup in a subclass.
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var baseraw = base.GetInputInternal(ref index);
        if (baseraw is not null)
        {
            return baseraw;
        }
        switch (index)
        {
            case 0: return this.Arg0;
            case 1: return this.Arg1;
            case 2: return this.Arg2;
            case 3: return this.Arg3;
            case 4: return this.Arg4;
            case 5: return this.Arg5;
            default: index -= 6; break;
        }
        return null;
    }

    protected override INodeOutput? GetOutputInternal(ref int index)
    {
        var baseraw = base.GetOutputInternal(ref index);
        if (baseraw is not null)
        {
            return baseraw;
        }
        if (index == 0)
        {
            return this.Result;
        }

        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    // Arg5 is created after the three object references, so creation order still matches
    // declaration order and sync-member order.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
        this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
        this.Result = new NodeValueOutput<TResult>();
    }

    // Indices 5 to 10 are the six arguments and 11 is Result; 12 and above throw.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.Next;
            case 4: return this.Method;
            case 5: return this.Arg0;
            case 6: return this.Arg1;
            case 7: return this.Arg2;
            case 8: return this.Arg3;
            case 9: return this.Arg4;
            case 10: return this.Arg5;
            case 11: return this.Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Factory for the six-argument proxy; the caller still has to instantiate or associate a node.
    public static SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
/// <summary>
/// Seven-argument variant in which T0, T1, T5, T6 and the result are unmanaged and bind to value
/// outputs, while T2 to T4 bind to object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.COMPLEX_GENERIC_DEFINITIONS)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_001C<
        T0,
        T1,
        T2,
        T3,
        T4,
        T5,
        T6,
        TResult>
    : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    // Arg6 extends the six-argument layout with another value-output reference.
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;

    public override Type NodeType
    {
        get
        {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, TResult>);
        }
    }

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance
    {
        get; private set;
    }

    public override INode? NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    // Stores the new node before returning it, so NodeInstance reports it as soon as this method
    // returns, whatever the as cast gives the caller.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, TResult>();

        TypedNodeInstance = node;

        return node as N;
    }

    // On a mismatch, the message carries the full type name with its eight type arguments, taken
    // from typeof(...).ToString().
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    // Drops only the reference held here; this method does nothing to the node object itself.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven inputs follow the base ones.
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 7;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 1;
        }
    }

    // Local indices 0 to 6 map to Arg0 to Arg6; for example, a local 9 returns null with index
    // left at 2.
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var baseraw = base.GetInputInternal(ref index);
        if (baseraw is not null)
        {
            return baseraw;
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
            default: index -= 7; break;
        }
        return null;
    }

    protected override INodeOutput? GetOutputInternal(ref int index)
    {
        var baseraw = base.GetOutputInternal(ref index);
        if (baseraw is not null)
        {
            return baseraw;
        }
        if (index == 0)
        {
            return this.Result;
        }

        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
        this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
        this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
        this.Result = new NodeValueOutput<TResult>();
    }

    // Result is index 12 in this variant (5 + 7), so adding an argument means moving Result to 13.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.Next;
            case 4: return this.Method;
            case 5: return this.Arg0;
            case 6: return this.Arg1;
            case 7: return this.Arg2;
            case 8: return this.Arg3;
            case 9: return this.Arg4;
            case 10: return this.Arg5;
            case 11: return this.Arg6;
            case 12: return this.Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Creates the seven-argument proxy only, without a node.
    public static SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
/// <summary>
/// Eight-argument variant of this name, with the same argument count as SyncValueFunctionProxy_001B
/// but different constraints. Here T0, T1, T5 to T7 and the result are unmanaged, whereas that
/// class constrains T2 and T5 to T7.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.COMPLEX_GENERIC_DEFINITIONS)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_001C<
        T0,
        T1,
        T2,
        T3,
        T4,
        T5,
        T6,
        T7,
        TResult>
    : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    // Arg7 is the last argument reference; like Arg5 and Arg6 it reads a value output.
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    // Names the runtime node of this name with nine type arguments, a different type from the node
    // of SyncValueFunctionProxy_001B even though the argument count matches.
    public override Type NodeType
    {
        get
        {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        }
    }

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance
    {
        get; private set;
    }

    public override INode? NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    // Follows the same single-instance rule as the other proxies: the held node must be cleared
    // before another is built.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();

        TypedNodeInstance = node;

        return node as N;
    }

    // A node built with different type arguments is a different closed generic type, so it fails
    // this match and throws.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    // Afterwards NodeInstance returns null and Instantiate may run again.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight inputs, the largest count among the proxies here.
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 8;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 1;
        }
    }

    // Local indices 0 to 7 return the eight arguments; a local 8 becomes 0 and the method returns
    // null.
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var baseraw = base.GetInputInternal(ref index);
        if (baseraw is not null)
        {
            return baseraw;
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
            default: index -= 8; break;
        }
        return null;
    }

    // A local 0 returns Result before any adjustment, so index is left unchanged on that path.
    protected override INodeOutput? GetOutputInternal(ref int index)
    {
        var baseraw = base.GetOutputInternal(ref index);
        if (baseraw is not null)
        {
            return baseraw;
        }
        if (index == 0)
        {
            return this.Result;
        }

        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    // Creation order, Arg0 to Arg7 then Result, matches cases 5 to 13 of GetSyncMember below.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
        this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
        this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
        this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
        this.Result = new NodeValueOutput<TResult>();
    }

    // Uses the same layout as the eight-argument proxy at the top: base members 0 to 4, arguments
    // 5 to 12, Result 13, and anything else throws.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.Next;
            case 4: return this.Method;
            case 5: return this.Arg0;
            case 6: return this.Arg1;
            case 7: return this.Arg2;
            case 8: return this.Arg3;
            case 9: return this.Arg4;
            case 10: return this.Arg5;
            case 11: return this.Arg6;
            case 12: return this.Arg7;
            case 13: return this.Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Returns a new eight-argument proxy with no node; calling Instantiate on it builds one.
    public static SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
