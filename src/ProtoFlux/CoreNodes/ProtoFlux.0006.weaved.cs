/*
 * Provides two data-model proxies, both named SyncValueFunctionProxy_0006 and told apart only by
 * generic arity, for the node type of the same name in FrooxEngine.ProtoFlux.CoreNodes: one for a
 * Func of seven arguments and one for eight, each returning an unmanaged TResult. Each proxy keeps
 * one typed node reference, which Instantiate creates, AssociateInstanceInternal attaches from an
 * existing node and ClearInstance drops. Inputs and the output are looked up by a ref index that
 * the base class consumes first; whatever index remains picks an Arg field or Result.
 * GetSyncMember gives every synchronized member a fixed position: the five inherited members
 * first, then the arguments in order, then Result.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using static global::FrooxEngine.ProtoFlux.ProtoFluxHelper;
using FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for a seven-argument function node. Arguments whose type parameter is constrained to
/// unmanaged (T0 and T3 to T6) are wired through value outputs. The unconstrained T1 and T2 are
/// wired through object outputs. The result is always an unmanaged value.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.NumericValue)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    /// <summary>
    /// The node class this proxy stands for; it has the same name and type arguments but lives in
    /// the FrooxEngine.ProtoFlux.CoreNodes namespace.
    /// </summary>
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult>);

    /// <summary>
    /// The node instance. Doesn't have to be of <see cref="T:ProtoFlux.Core.ProtoFluxNode" />.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    /// <summary>
    /// Exposes the typed instance through the untyped interface; it is null until Instantiate or
    /// AssociateInstanceInternal has run, and again after ClearInstance.
    /// </summary>
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Creates the node once per proxy. A second call throws until ClearInstance resets the
    /// reference.
    /// </summary>
    public override N Instantiate<N>()
    {
        // Guards against silently replacing a node that is already in use;
        // AssociateInstanceInternal has no such guard and overwrites.
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        // The node is stored before the cast, so if N is not a type the node converts to, the
        // caller gets null while the proxy still holds the new node.
        return node as N;
    }

    /// <summary>
    /// Attaches an existing node, accepting the exact node type or a subclass of it; any other
    /// node, and null, ends in the ArgumentException below.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    /// <summary>
    /// After this, Instantiate may create a fresh node.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven inputs on top of whatever the base declares; this count must match the seven cases
    /// handled in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Index lookup chained after the base class: the base sees the index first, and only when it
    /// returns null does the remaining index select a local argument. Local slot 0 is Arg0 and slot
    /// 6 is Arg6.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
                // Out of this level's range: subtracting the seven local slots lets a deeper level
                // continue. For example, a remaining index of 9 leaves 2 and returns null.
                index -= 7;
                return null;
        }
    }

    /// <summary>
    /// Same chaining as the inputs, with a single local output. Remaining index 0 gives Result, and
    /// any other index is reduced by one and yields null.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }

        if (index == 0)
        {
            return Result;
        }

        index -= 1;
        return null;
    }

    /// <summary>
    /// The fields stay null until InitializeSyncMembers assigns them, so lookups made before that
    /// return null.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    /// <summary>
    /// T1 has no unmanaged constraint, so this input refers to an object output, unlike the value
    /// outputs used for the constrained parameters.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    /// <summary>
    /// The only output. It is created by this proxy, unlike the Arg references, which point at
    /// outputs of other nodes.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_0006()
    {
    }

    /// <summary>
    /// The base members are initialized first, and the arguments are then created in declaration
    /// order, Arg0 to Arg6, followed by Result.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Maps a fixed position to each synchronized member: 0 to 4 are inherited members (persistent,
    /// updateOrder, EnabledField, Next, Method), 5 to 11 are Arg0 to Arg6, and 12 is Result. Adding
    /// or removing an argument shifts the Result index.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Next;
            case 4:
                return Method;
            case 5:
                return Arg0;
            case 6:
                return Arg1;
            case 7:
                return Arg2;
            case 8:
                return Arg3;
            case 9:
                return Arg4;
            case 10:
                return Arg5;
            case 11:
                return Arg6;
            case 12:
                return Result;
            // Any index outside 0 to 12, including negative ones, throws.
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Static factory that returns a new proxy through the parameterless constructor; its sync
    /// members are not assigned by this call.
    /// </summary>
    public static SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}

/// <summary>
/// Eight-argument version of the proxy above, with the same rules. T1 and T2 use object outputs, T0
/// and T3 to T7 use value outputs, and TResult is unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.NumericValue)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    /// <summary>
    /// The node instance. Doesn't have to be of <see cref="T:ProtoFlux.Core.ProtoFluxNode" />.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws if a node is already held; otherwise stores the new node and returns it cast to N,
    /// which gives null when the cast does not apply.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// Accepts only this eight-argument node type (or a subclass) and throws ArgumentException for
    /// anything else, including null.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Eight inputs beyond the base count, matching cases 0 to 7 in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
            // Skips past the eight local slots; for example, a remaining index of 8 becomes 0 for
            // any deeper level.
            default:
                index -= 8;
                return null;
        }
    }

    /// <summary>
    /// A remaining index of 0 maps to Result; otherwise one slot is subtracted and null is
    /// returned.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }

        if (index == 0)
        {
            return Result;
        }

        index -= 1;
        return null;
    }

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    /// <summary>
    /// The extra argument compared with the seven-argument proxy. Its presence moves Result from
    /// sync index 12 to 13.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_0006()
    {
    }

    /// <summary>
    /// The base members come first, then Arg0 to Arg7 and Result are created; before this runs,
    /// those fields are null.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Positions 0 to 4 are the inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result; any
    /// other index throws ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Next;
            case 4:
                return Method;
            case 5:
                return Arg0;
            case 6:
                return Arg1;
            case 7:
                return Arg2;
            case 8:
                return Arg3;
            case 9:
                return Arg4;
            case 10:
                return Arg5;
            case 11:
                return Arg6;
            case 12:
                return Arg7;
            case 13:
                return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Creates a proxy through the parameterless constructor.
    /// </summary>
    public static SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
