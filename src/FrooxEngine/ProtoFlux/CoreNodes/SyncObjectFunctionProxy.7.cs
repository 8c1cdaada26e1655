/*
 * Five generic proxies each tie one Func delegate shape, with four to eight arguments and one
 * result, to a runtime node class of the same name and type arguments. Each argument is a
 * synchronized reference to another node's output. Unmanaged type parameters use value outputs and
 * the rest use object outputs, while the delegate's return is one object output the proxy owns. A
 * proxy holds at most one runtime node in TypedNodeInstance: Instantiate builds it,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance releases it so Instantiate
 * can run again. Input and output lookups ask the base class first and only then resolve the index
 * against this class's own arguments and result.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

#pragma warning disable IDE1006 // Suppress naming convention errors for generated code
#pragma warning disable CS1591 // Suppress missing documentation warnings for generated code
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// SyncObjectFunctionProxy_XXXX implements ProtoFlux bindings to the following method overload:
/// <para/>
/// <code>
/// Func&lt;TArg0, TArg1, TArg2, TArg3, TResult&gt;(TArg0 Arg0, TArg1 Arg1, TArg2 Arg2, TArg3 Arg3)
/// </code>
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_000F<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>>
{
    /// <summary>
    /// None of T0 to T3 is constrained, so all four arguments reference object outputs. Each field
    /// is only assigned in InitializeSyncMembers, so it is null before that runs.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    /// <summary>
    /// Result is an output this proxy owns rather than a reference to another node. It is the
    /// single output this class adds to those of the base class.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
    /// <summary>
    /// This is the node class that Instantiate creates and AssociateInstanceInternal accepts,
    /// closed over the same type arguments as this proxy.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, TResult>);
    /// <summary>
    /// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance.
    /// NodeInstance below exposes the same object as the untyped INode.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Creates the runtime node only once: a second call without ClearInstance in between throws
    /// InvalidOperationException. The node is stored before it is returned. The as cast yields null
    /// instead of throwing when N is not a type the node can be viewed as.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException($"Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// Adopts a node made elsewhere, accepting only this exact generic node type with these type
    /// arguments. A null node or any other type fails the pattern match, throws ArgumentException
    /// and leaves TypedNodeInstance unchanged. Unlike Instantiate, it does not check for an
    /// instance already held and simply replaces it.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, TResult> typedInstance) {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, TResult>)}");
    }

    /// <summary>
    /// Drops the reference only; the node object itself is not touched. Afterwards Instantiate may
    /// create a fresh node.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Adds this class's own slots to whatever the base reports: four argument inputs and one
    /// result output. Because lookups consult the base first, with a base input count of b, Arg0
    /// sits at flat index b and Arg3 at b + 3.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 4;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Resolves a flat input index in two layers. If the base returns a reference, it wins;
    /// otherwise the remaining index is read as local, so 0 to 3 pick Arg0 to Arg3 in order. On a
    /// miss the index is reduced by four before returning null, so a local 6 leaves 2 for the
    /// caller.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } parent) return parent;
        switch (index) {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            case 3:
                return Arg3;
        }
        // Subtracting this class's input count is what lets a caller keep counting past these
        // arguments. Without it, every later index would be off by four.
        index -= 4;
        return null;
    }

    /// <summary>
    /// Same two-layer lookup for outputs: after the base, local index 0 is Result, and a miss
    /// subtracts one before returning null.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is { } output) return output;
        switch (index) {
            case 0:
                return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    /// <summary>
    /// Base members are set up first, then each argument reference and the result output are
    /// created in declaration order. Until this runs, all five fields are null.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// Maps a member index to its object. 0 to 4 are the inherited persistent, updateOrder,
    /// EnabledField, Next and Method; 5 to 8 are Arg0 to Arg3; and 9 is Result, ten members in all.
    /// Any other index, negative ones included, throws ArgumentOutOfRangeException.
    /// </summary>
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
        9 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Returns a fresh proxy from the parameterless constructor. It holds no runtime node until
    /// Instantiate or AssociateInstanceInternal is called.
    /// </summary>
    public static SyncObjectFunctionProxy_000F<T0, T1, T2, T3, TResult> __New() => new SyncObjectFunctionProxy_000F<T0, T1, T2, T3, TResult>();
}

/// <summary>
/// SyncObjectFunctionProxy_XXXX implements ProtoFlux bindings to the following method overload:
/// <para/>
/// <code>
/// Func&lt;TArg0, TArg1, TArg2, TArg3, TArg4, TResult&gt;(TArg0 Arg0, TArg1 Arg1, TArg2 Arg2, TArg3 Arg3, TArg4 Arg4)
/// </code>
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Object)]
public class SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>>
    where T4 : unmanaged
{
    /// <summary>
    /// Arg0 to Arg3 reference object outputs, while Arg4 references a value output, matching the
    /// unmanaged constraint on T4.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    /// <summary>
    /// Result stays an object output even though the arguments mix value and object outputs.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Same single-creation rule as the four-argument proxy: a held instance makes this throw
        // until ClearInstance resets it.
        if (TypedNodeInstance != null) throw new InvalidOperationException($"Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // The match includes all six type arguments, so a four-argument node or one closed over
        // other types is rejected with ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> typedInstance) {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Five argument inputs on top of the base count; with base count b, Arg4 sits at flat index b
    /// + 4.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 5;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// After the base gets its chance, local 0 to 4 map to Arg0 to Arg4. A miss subtracts five, so
    /// a local 7 leaves 2 for the caller.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } parent) return parent;
        switch (index) {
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
        }
        index -= 5;
        return null;
    }

    /// <summary>
    /// Local 0 past the base outputs is Result; any other index drops by one and yields null.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is { } output) return output;
        switch (index) {
            case 0:
                return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    /// <summary>
    /// Arg4 is created as a value-output reference, the others as object-output references, in the
    /// same order the lookups use.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// Arguments occupy 5 to 9 after the five inherited members and Result is 10, eleven members in
    /// all. Anything else throws.
    /// </summary>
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
        10 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Returns a new, unattached proxy; TypedNodeInstance stays null until a node is created or
    /// associated.
    /// </summary>
    public static SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> __New() => new SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>();
}

/// <summary>
/// SyncObjectFunctionProxy_XXXX implements ProtoFlux bindings to the following method overload:
/// <para/>
/// <code>
/// Func&lt;TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResult&gt;(TArg0 Arg0, TArg1 Arg1, TArg2 Arg2, TArg3 Arg3, TArg4 Arg4, TArg5 Arg5)
/// </code>
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Object)]
public class SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
    where T0 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
{
    /// <summary>
    /// T0, T4 and T5 are unmanaged and so reference value outputs; T1 to T3 reference object
    /// outputs. The mix is fixed by position, so swapping field types would break the match with
    /// the constraints.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
    /// <summary>
    /// The node class shares this proxy's name and seven type arguments, and Instantiate and
    /// AssociateInstanceInternal both rely on it.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws if a node is already held, so the proxy never silently swaps one created node for
        // another.
        if (TypedNodeInstance != null) throw new InvalidOperationException($"Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only a node closed over exactly T0 to T5 and TResult is accepted; a mismatch throws and
        // keeps the current instance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult> typedInstance) {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Six argument inputs and one output beyond the base counts.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Local indices 0 to 5 select Arg0 to Arg5 after the base declines. A miss subtracts six, so a
    /// local 8 becomes 2 for the caller.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } parent) return parent;
        switch (index) {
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
        }
        index -= 6;
        return null;
    }

    /// <summary>
    /// Result is the only own output, at local index 0; a miss reduces the index by one.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is { } output) return output;
        switch (index) {
            case 0:
                return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    /// <summary>
    /// The value-output references for Arg0, Arg4 and Arg5 and the object-output ones for Arg1 to
    /// Arg3 are all created after the base members.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// Arg0 to Arg5 take 5 to 10 and Result 11, twelve members in all; out-of-range indices throw.
    /// </summary>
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
        11 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Factory for an unattached proxy of this seven-parameter shape.
    /// </summary>
    public static SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult> __New() => new SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult>();
}

/// <summary>
/// SyncObjectFunctionProxy_XXXX implements ProtoFlux bindings to the following method overload:
/// <para/>
/// <code>
/// Func&lt;TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult&gt;(TArg0 Arg0, TArg1 Arg1, TArg2 Arg2, TArg3 Arg3, TArg4 Arg4, TArg5 Arg5, TArg6 Arg6)
/// </code>
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Object)]
public class SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T0 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
{
    /// <summary>
    /// Same layout as the six-argument proxy plus Arg6, which references a value output because T6
    /// is unmanaged.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Creation succeeds only while TypedNodeInstance is null; call ClearInstance first to
        // replace a created node.
        if (TypedNodeInstance != null) throw new InvalidOperationException($"Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Requires the exact eight-parameter node type. A null or mismatched node throws without
        // changing the held instance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance) {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven argument inputs follow the base inputs, so with base count b the last one, Arg6, is at
    /// b + 6.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// The base is consulted first, then local 0 to 6 pick Arg0 to Arg6. A miss lowers the index by
    /// seven, so a local 9 leaves 2.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } parent) return parent;
        switch (index) {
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
        }
        index -= 7;
        return null;
    }

    /// <summary>
    /// Single own output: local 0 is Result, otherwise the index drops by one and null comes back.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is { } output) return output;
        switch (index) {
            case 0:
                return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    /// <summary>
    /// Creates the seven argument references and the result output after the base members, matching
    /// the order GetSyncMember reports.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// Inherited members 0 to 4, Arg0 to Arg6 at 5 to 11, Result at 12, thirteen members in all.
    /// Any other index throws ArgumentOutOfRangeException.
    /// </summary>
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
        12 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Returns a new proxy of this shape with no node attached.
    /// </summary>
    public static SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// SyncObjectFunctionProxy_XXXX implements ProtoFlux bindings to the following method overload:
/// <para/>
/// <code>
/// Func&lt;TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResult&gt;(TArg0 Arg0, TArg1 Arg1, TArg2 Arg2, TArg3 Arg3, TArg4 Arg4, TArg5 Arg5, TArg6 Arg6, TArg7 Arg7)
/// </code>
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Object)]
public class SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T0 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    /// <summary>
    /// Eight arguments, the widest shape here. T0 and T4 to T7 are unmanaged and reference value
    /// outputs, and T1 to T3 reference object outputs.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second call while a node is held throws InvalidOperationException; otherwise the new
        // node is stored and returned through the as cast.
        if (TypedNodeInstance != null) throw new InvalidOperationException($"Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only the node class closed over all nine type arguments is accepted; anything else
        // throws ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance) {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Eight argument inputs and one result output beyond the base counts.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// After the base declines, local 0 to 7 select Arg0 to Arg7. A miss subtracts eight, so a
    /// local 10 leaves 2 for the next layer.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } parent) return parent;
        switch (index) {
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
        }
        index -= 8;
        return null;
    }

    /// <summary>
    /// Result is local output 0; any other index is reduced by one and yields null.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is { } output) return output;
        switch (index) {
            case 0:
                return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base initialization runs first, then the eight argument references and Result, each
        // typed to match the constraint on its parameter.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// After the five inherited members, Arg0 to Arg7 fill 5 to 12 and Result is 13, fourteen
    /// members in all. Any other index throws.
    /// </summary>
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
        13 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Creates an unattached proxy of the eight-argument shape; it holds no runtime node yet.
    /// </summary>
    public static SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
