/*
 * Five generic classes, for four to eight arguments, each wrap a runtime function proxy node of
 * the same name and arity from the global FrooxEngine.ProtoFlux.CoreNodes namespace, and expose
 * its argument inputs and single result output as synced members. Either Instantiate creates the
 * runtime node or AssociateInstanceInternal binds an existing one, and ClearInstance drops the
 * link so a new node can be created. Input and output lookup asks the base class first and then
 * resolves the remaining index against this class's own slots. GetSyncMember lists the five
 * inherited members first, then the arguments in order, then Result.
 */
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.Bundles;
using FrooxEngine.Undo;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Numerics;
using System.Runtime;
using System.Runtime.CompilerServices;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using static ProtoFlux.Core.ProtoFluxHelper;
using ProtoFlux.Nodes.Core;
using System.Runtime.InteropServices;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Four-argument variant; T2 is the only argument type without the unmanaged constraint, and
/// TResult is unconstrained, so only those two go through object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.UnmanagedAndSyncObject)]
public class SyncObjectFunctionProxy<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged
{
    // Each Arg field holds a reference to another node's output that feeds this argument, not the
    // argument value itself.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    // Arg2 uses INodeObjectOutput because T2 may be a reference type, unlike the unmanaged T0, T1
    // and T3, which use value outputs.
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    // Result is an object output because TResult has no constraint and may be a reference type.
    public NodeObjectOutput<TResult> Result;
    // The global:: prefix is required because this namespace also ends in
    // FrooxEngine.ProtoFlux.CoreNodes. Without it, FrooxEngine resolves to the nested
    // FrooxEngine.FrooxEngine namespace, and the bare class name would refer to this wrapper class
    // itself.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, TResult>);
    // Only Instantiate and AssociateInstanceInternal set this, and ClearInstance resets it to
    // null. NodeInstance returns it as the untyped INode.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one runtime node may belong to this wrapper at a time, so a second call without
        // ClearInstance in between throws.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = typedNodeInstance;
        // The 'as' cast yields null instead of throwing when N is not a type the created node can
        // be cast to, so callers get no exception for a wrong N.
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The pattern only matches a node with exactly these generic arguments; a proxy with other
        // type arguments or another arity falls through to the exception.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Four argument inputs are appended after whatever inputs the base class reports, so base
    // inputs keep their positions.
    public override int NodeInputCount => base.NodeInputCount + 4;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class gets the first chance to resolve the index, so its inputs come before
        // Arg0 to Arg3 in the combined numbering.
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Once the base returns null, the switch reads the index relative to this class's own
        // inputs: 0 is Arg0 and 3 is Arg3.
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
            default:
                // Past this class's own slots, the index is reduced by the four inputs here and
                // null is returned, so any caller further along sees it relative to inputs beyond
                // these; for example, 6 becomes 2.
                index -= 4;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        // This class adds exactly one output, so after the base has had its chance, relative index
        // 0 is Result.
        if (index == 0)
        {
            return Result;
        }
        // Any other index is reduced by this class's single output before null is returned; for
        // example, 3 becomes 2.
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";

    // The base initializer runs first so inherited members exist before the argument references
    // and Result output are created.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Result = new();
    }

    // Indices 0 to 4 are the inherited members and 5 to 8 are the arguments in order, with Result
    // at 9. Any other index, including a negative one, throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
    {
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
            9 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    // Parameterless static factory that builds the wrapper directly, without going through
    // reflection.
    public static SyncObjectFunctionProxy<T0, T1, T2, T3, TResult> __New() => new SyncObjectFunctionProxy<T0, T1, T2, T3, TResult>();
}
/// <summary>
/// Five-argument variant; as before, T2 is the only argument type allowed to be a non-unmanaged
/// type.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.UnmanagedAndSyncObject)]
public class SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    // Arg2 is again the single object-typed argument reference, while Arg3 and Arg4 below are
    // value references for unmanaged types.
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public NodeObjectOutput<TResult> Result;
    // Points at the runtime node with the same five-argument arity; the global:: prefix keeps it
    // from resolving to this wrapper.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Creating a second runtime node while one is still attached throws; ClearInstance must
        // run first.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Binding only succeeds for a runtime node with exactly these six type arguments.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Five argument inputs follow the base inputs.
    public override int NodeInputCount => base.NodeInputCount + 5;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Relative indices 0 to 4 map to Arg0 through Arg4 in declaration order.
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
            default:
                // Unmatched indices drop by five; for example, relative index 7 leaves as 2.
                index -= 5;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        // Result is the only output added here, at relative index 0.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";

    // Base members are set up before the five argument references and the result output.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
        Result = new();
    }

    // With five arguments, Arg4 sits at 9 and Result moves to 10, so the Result index grows with
    // arity.
    public override ISyncMember GetSyncMember(int index)
    {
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
            10 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    // Static factory for this arity.
    public static SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> __New() => new SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>();
}
/// <summary>
/// Six-argument variant with T2 again the only argument type not constrained to unmanaged.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.UnmanagedAndSyncObject)]
public class SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    // Result is the single object output shared by every arity.
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Repeat instantiation is rejected exactly as in the smaller variants.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The type check compares against the seven-parameter runtime node, so it rejects any
        // other arity.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Six argument inputs follow the base inputs.
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Arg0 to Arg5 answer relative indices 0 to 5.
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
            default:
                // Unmatched indices drop by six; for example, 8 becomes 2.
                index -= 6;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        // Relative output index 0 is Result, as in every arity here.
        if (index == 0)
        {
            return Result;
        }
        // Reduce by the one output here before returning null.
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";

    // Six argument references plus the result output are created after the base members.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
        Arg5 = new();
        Result = new();
    }

    // Arg0 to Arg5 occupy 5 to 10 and Result is 11; anything else throws.
    public override ISyncMember GetSyncMember(int index)
    {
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
            11 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    // Static factory for this arity.
    public static SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> __New() => new SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
}
/// <summary>
/// Seven-argument variant; T0, T1 and T3 to T6 are unmanaged value arguments and T2 stays the
/// object argument.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.UnmanagedAndSyncObject)]
public class SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    // Arg6 is the last value argument reference for this arity.
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Instantiation is allowed only while no runtime node is attached.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only the eight-parameter runtime node is accepted; anything else throws with the
        // expected type in the message.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    // Dropping the reference lets Instantiate or AssociateInstanceInternal attach a node again.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven argument inputs follow the base inputs.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Relative indices 0 to 6 map to Arg0 through Arg6.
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
                // Unmatched indices drop by seven; for example, 9 becomes 2.
                index -= 7;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        // The single result output sits at relative index 0.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";

    // The base goes first, then Arg0 to Arg6 and Result.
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
        Result = new();
    }

    // Arguments occupy 5 to 11 and Result is 12; any other index throws.
    public override ISyncMember GetSyncMember(int index)
    {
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
            12 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    // Static factory for this arity.
    public static SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
/// <summary>
/// Eight-argument variant, the largest here; T2 stays the only argument type that may be a
/// reference type.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.UnmanagedAndSyncObject)]
public class SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    // Arg7 is the final value argument reference.
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws if a runtime node is already attached.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Binding requires the nine-parameter runtime node with matching type arguments.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight argument inputs follow the base inputs.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Relative indices 0 to 7 map to Arg0 through Arg7.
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
                // Unmatched indices drop by eight; for example, 10 becomes 2.
                index -= 8;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        // As in every variant, relative index 0 is Result.
        if (index == 0)
        {
            return Result;
        }
        // One output consumed here, so the index drops by one before null is returned.
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";

    // Eight argument references and the result output are created after base initialization.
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
        Result = new();
    }

    // Arguments occupy 5 to 12 and Result is 13, one past the last argument; out-of-range indices
    // throw.
    public override ISyncMember GetSyncMember(int index)
    {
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
            13 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    // Static factory for the eight-argument variant.
    public static SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
