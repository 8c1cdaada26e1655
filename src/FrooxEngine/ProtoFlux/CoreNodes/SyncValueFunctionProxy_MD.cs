/*
 * Four proxy classes tie data-model sync members to typed runtime function-proxy nodes that return
 * an unmanaged result from seven or eight arguments. InitializeSyncMembers creates one SyncRef per
 * argument and one value output for the result. A runtime node is then either built by Instantiate
 * or attached by AssociateInstanceInternal, and ClearInstance drops it. Input and output lookups
 * ask the base class first and fall back to this class's own slots, shifting a shared ref index as
 * they go. GetSyncMember puts the base members at indices 0 to 4 and this class's members after
 * them.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for a seven-argument function. T0, T1, T3 and T4 are constrained to unmanaged and are
/// wired through value outputs. T2, T5 and T6 carry no constraint and are wired through object
/// outputs. TResult is unmanaged, so the result is a value output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.MixedStruct)]
public class SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where TResult : unmanaged
{
    // Each ArgN refers to another node's output that supplies argument N. These fields are
    // assigned only in InitializeSyncMembers, so they stay null until that method has run.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;

    // The global:: prefix is needed here. Inside namespace
    // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, an unqualified FrooxEngine.ProtoFlux.CoreNodes
    // would resolve through the inner FrooxEngine namespace and name this proxy class itself
    // instead of the runtime node type.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>);

    // Instantiate or AssociateInstanceInternal sets this, and ClearInstance resets it to null.
    // NodeInstance returns the same object through the untyped interface.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Builds the runtime node at most once per proxy; a second call before ClearInstance throws.
    // The node is stored before the cast. Because as returns null instead of throwing when the
    // node cannot be cast to N, the stored instance stays set even when the caller receives null.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Attaches a node built elsewhere. A node that is not this runtime type with the same type
    // arguments is rejected with ArgumentException, and the current instance is left unchanged.
    // Unlike Instantiate, this method does not check for an existing instance; it overwrites it.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds the seven ArgN slots to the base inputs. This number has to agree with cases 0 to 6 and
    // with the subtraction of 7 in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base inputs are checked first, then Arg0 to Arg6. When the base returns null, the
    // remaining index is read relative to this class's slots. An index past them is reduced by 7
    // and null is returned, so a further caller can continue with what is left. For example, a
    // remaining index of 2 returns Arg2, and a remaining index of 9 becomes 2 and yields null.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var sync = base.GetInputInternal(ref index);
        if (sync is not null)
        {
            return sync;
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
                index -= 7;
                return null;
        }
    }

    // Uses the same scheme as the inputs, with a single slot. A remaining index of 0 returns
    // Result. Any other value is decremented by one, so 3 becomes 2, and null is returned.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output is not null)
        {
            return output;
        }

        if (index == 0)
        {
            return Result;
        }

        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    // Init
    protected override void InitializeSyncMembers()
    {
        // Every field that GetSyncMember returns is created in this method. A member added to that
        // switch but not created here would be handed out as null.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Maps a flat member index to a sync member. Indices 0 to 4 are persistent, updateOrder,
    // EnabledField, Next and Method; 5 to 11 are Arg0 to Arg6; 12 is Result. Any other index,
    // negatives included, throws ArgumentOutOfRangeException. Adding a member means extending this
    // switch, the creation in InitializeSyncMembers and the lookup counts together.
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
            case 12: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Factory
    public static SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        => new SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// Eight-argument form of the proxy above. The added T7 is unmanaged and gets a value output, so
/// the layout is the seven-argument one with one more value argument at the end.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.MixedStruct)]
public class SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    // Arg7 is the only slot added over the seven-argument proxy. It comes last in input order,
    // after Arg6.
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    // Names the runtime node with the matching eight type arguments. AssociateInstanceInternal
    // rejects the seven-argument runtime type even though it shares the class name.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Follows the same single-instantiation rule: call ClearInstance before building a new runtime
    // node for this proxy.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight own inputs. If the base reports B inputs, overall input indices B to B+7 reach Arg0 to
    // Arg7.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var sync = base.GetInputInternal(ref index);
        if (sync is not null)
        {
            return sync;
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
                // An index beyond Arg7 is reduced by 8, matching NodeInputCount. A remaining index
                // of 10 comes back to the caller as 2.
                index -= 8;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output is not null)
        {
            return output;
        }

        if (index == 0)
        {
            return Result;
        }

        // Result is still the single own output, so the output index shifts by one exactly as in
        // the seven-argument proxy.
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    // Init
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        // Arg7 is created after Arg6 and before Result, which matches its position in
        // GetSyncMember.
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Result moves to index 13 here because Arg7 takes 12. Code that addresses members by number
    // must use the eight-argument layout for this class. Indices 14 and above throw
    // ArgumentOutOfRangeException.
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
            case 12: return Arg7;
            case 13: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Factory
    public static SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        => new SyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}

/// <summary>
/// Differs from the seven-argument SyncValueFunctionProxy_0064 only in T0. Without the unmanaged
/// constraint, T0 is read through an object output. That gives object inputs at positions 0, 2, 5
/// and 6 and value inputs at 1, 3 and 4.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.MixedStruct)]
public class SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T1 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where TResult : unmanaged
{
    // Arg0 takes an object output here, while in the 0064 proxies the first argument takes a value
    // output.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;

    // Refers to the runtime 0065 node, whose first parameter is unconstrained. A 0064 runtime node
    // with the same type arguments fails the check in AssociateInstanceInternal.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // A non-null TypedNodeInstance blocks a second instantiation. After ClearInstance, a fresh
    // runtime node can be created.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // The pattern check also accepts a subclass of the runtime node type, because is matches
        // derived types.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven own inputs, the same count as the 0064 seven-argument proxy. Only the kind of output
    // accepted by Arg0 differs.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var sync = base.GetInputInternal(ref index);
        if (sync is not null)
        {
            return sync;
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
                // Subtracting 7 keeps the index in step with NodeInputCount. A remaining index of
                // 7 becomes 0 for whatever comes next.
                index -= 7;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output is not null)
        {
            return output;
        }

        if (index == 0)
        {
            return Result;
        }

        // Any remaining index other than 0 belongs to later outputs, so one is removed before null
        // is returned.
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    // Init
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Arg0 is built as an object-output reference, matching the field type. The other slots
        // are created in the same order as in the 0064 seven-argument proxy.
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    // The member layout matches the 0064 seven-argument proxy: base members at 0 to 4, arguments
    // at 5 to 11 and Result at 12.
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
            case 12: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Factory
    public static SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        => new SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// Eight-argument variant of SyncValueFunctionProxy_0065. T0, T2, T5 and T6 use object outputs,
/// while T1, T3, T4, T7 and the result use value outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.MixedStruct)]
public class SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T1 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    // Arg7 accepts a value output because T7 is constrained to unmanaged.
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        // The new runtime node is created with the same type arguments as this proxy, so NodeType
        // and TypedNodeInstance describe one type.
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight own inputs; this must stay in step with cases 0 to 7 and the subtraction of 8 below.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var sync = base.GetInputInternal(ref index);
        if (sync is not null)
        {
            return sync;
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
                // For a remaining index of 8, the caller receives 0 with a null result, meaning
                // the index lies past this class's inputs.
                index -= 8;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output is not null)
        {
            return output;
        }

        if (index == 0)
        {
            // Result is the one own output. With a remaining index of 0 it is returned directly,
            // without touching the index.
            return Result;
        }

        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    // Init
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        // Arg7 is created last among the arguments, which matches its position 12 in
        // GetSyncMember.
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Arguments occupy indices 5 to 12 and Result occupies 13. Anything outside 0 to 13 throws
    // ArgumentOutOfRangeException.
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
            case 12: return Arg7;
            case 13: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Factory
    public static SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        => new SyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
