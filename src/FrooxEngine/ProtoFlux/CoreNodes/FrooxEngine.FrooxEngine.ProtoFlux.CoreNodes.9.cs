/*
 * Four wrapper components each pair a data-model method proxy with a ProtoFlux node of the same
 * name and type arguments in FrooxEngine.ProtoFlux.CoreNodes. The proxy is over an eight-argument
 * Func delegate that returns TResult. Each wrapper holds at most one node instance: Instantiate
 * creates it, AssociateInstanceInternal attaches an existing one, and ClearInstance drops it. The
 * eight Arg references are the node's inputs and Result is its only output; the input and output
 * lookups first let the base class resolve its own slots, then map the remaining index onto these
 * fields. The four classes differ only in whether Arg0 and Arg1 are value inputs for unmanaged
 * types or object inputs.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arg0 through Arg4 and Arg6 are value inputs here, which is why their type parameters carry the
/// unmanaged constraint. Arg5 and Arg7 are object inputs with unconstrained T5 and T7, and TResult
/// is unconstrained and leaves through an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.@delegate)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
    // Each Arg reference names the upstream output that feeds one delegate argument. Its value or
    // object kind has to agree with its type parameter: INodeValueOutput appears only with
    // unmanaged-constrained parameters.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    // Object-kind reference because T5 has no unmanaged constraint; the same holds for Arg7 and
    // T7.
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    // Result is owned directly rather than referenced, and it is the one slot GetOutputInternal
    // reports after the base outputs.
    public NodeObjectOutput<TResult> Result;
    // The global:: qualifier is required. Inside this namespace, a name starting with
    // FrooxEngine.ProtoFlux would resolve under FrooxEngine.FrooxEngine and pick this wrapper
    // class instead of the node type.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    // ClearInstance; NodeInstance exposes the same object as an untyped INode.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Refuses to build a second node while one is held, so ClearInstance must run first to replace
    // it. The new node is stored before the cast, so if N is not a type the node converts to, the
    // caller gets null while TypedNodeInstance still holds the node and the next call throws.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_00A = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy_00A;
        return syncObjectFunctionProxy_00A as N;
    }
    // Binds an existing node instead of creating one, accepting only the exact closed generic node
    // type or a subclass. Anything else, null included, ends in ArgumentException, and unlike
    // Instantiate it replaces a held node without any check.
    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_00A = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (syncObjectFunctionProxy_00A != null)
        {
            TypedNodeInstance = syncObjectFunctionProxy_00A;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    // Only forgets the reference; nothing is done to the node itself, and Instantiate may run
    // again afterwards.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Eight inputs are added on top of the base count, one per Arg field, and one output for
    // Result. These counts must stay in step with the case ranges in GetInputInternal and
    // GetOutputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // The index arrives as an overall input position and the base call gets the first chance to
    // claim it. When the base returns null, index is treated as counting from this class's first
    // input.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // If index 3 remains after the base, Arg3 is returned. If index 10 remains, no case
        // matches, index drops to 2 and null signals that the position lies beyond this class.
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
                // Subtracting this class's own input count keeps the ref index meaningful for any
                // caller that continues the walk after a miss.
                index -= 8;
                return null;
        }
    }
    // Same pattern as inputs, with a single slot: a remaining index of 0 is Result, and anything
    // else is reduced by one and reported as not found.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        index -= 1;
        return null;
    }
    // All four variants share this display name, so only their generic arguments tell them apart.
    public override string NodeName => "Function Proxy";
    // Base members are set up first, then every Arg reference and the Result output are created.
    // Until this runs those fields are null, and the input, output and sync-member lookups would
    // hand back null for them.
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
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }
    // Slots 0 to 4 are inherited members and the Arg fields follow in order, so Arg n sits at slot
    // 5 + n (Arg5 is slot 10) and Result is slot 13. Any other index, negative included, throws
    // ArgumentOutOfRangeException.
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
        _ => throw new ArgumentOutOfRangeException(), 
    };
    // Static factory that returns a new wrapper through the parameterless constructor; it creates
    // no node instance.
    public static SyncObjectFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// Same layout as the first variant except that Arg0 is an object input, so T0 has no unmanaged
/// constraint; Arg1 through Arg4 and Arg6 stay value inputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.@delegate)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
    // Object-kind reference because T0 is unconstrained in this variant; every lookup still treats
    // it as the first argument.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Throws InvalidOperationException while a node is held. A null result means N does not match
    // the node type, even though the node was recorded.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_00A = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy_00A;
        return syncObjectFunctionProxy_00A as N;
    }
    // Accepts only a node castable to this variant's closed node type and replaces any held node
    // without a check.
    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_00A = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (syncObjectFunctionProxy_00A != null)
        {
            TypedNodeInstance = syncObjectFunctionProxy_00A;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    // After this, Instantiate can create a fresh node.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // Base inputs are resolved first; a remaining index of 0 to 7 maps to Arg0 through Arg7, and a
    // miss subtracts 8 before returning null.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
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
                index -= 8;
                return null;
        }
    }
    // A remaining index of 0 yields Result; otherwise index is decreased by one and null is
    // returned.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        index -= 1;
        return null;
    }
    public override string NodeName => "Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Created as an object reference to match the field type; a value reference would not
        // compile here because T0 is unconstrained.
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }
    // Slot numbering is identical across the variants: 5 to 12 for Arg0 to Arg7 and 13 for Result,
    // with inherited members in 0 to 4.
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
        _ => throw new ArgumentOutOfRangeException(), 
    };
    // Returns a new wrapper with no node attached.
    public static SyncObjectFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// Arg1 is the object input and Arg0 a value input in this variant, so T1 is unconstrained while
/// T0, T2, T3, T4 and T6 must be unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.@delegate)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    // Object-kind reference for the second delegate argument, unlike the first two variants.
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Same single-instance rule: a held node makes this throw, and ClearInstance releases it.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_00A = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy_00A;
        return syncObjectFunctionProxy_00A as N;
    }
    // A node of any other type, or null, raises ArgumentException; a matching node replaces
    // whatever was held.
    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_00A = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (syncObjectFunctionProxy_00A != null)
        {
            TypedNodeInstance = syncObjectFunctionProxy_00A;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // Index 1 left after the base now returns the object-kind Arg1, while the slot arithmetic is
    // unchanged from the other variants.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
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
                index -= 8;
                return null;
        }
    }
    // One output only: index 0 after the base is Result, and any higher index is reduced by one
    // before null is returned.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        index -= 1;
        return null;
    }
    public override string NodeName => "Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        // Mirrors the field type exactly; the object reference is needed because T1 carries no
        // unmanaged constraint here.
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }
    // Arg1 stays at slot 6 even though its kind differs, so slot positions do not depend on the
    // variant.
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
        _ => throw new ArgumentOutOfRangeException(), 
    };
    // Factory for this variant; no node instance is created.
    public static SyncObjectFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_00A2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// Both Arg0 and Arg1 are object inputs in this variant, leaving only T2, T3, T4 and T6 constrained
/// to unmanaged. Together with Arg5 and Arg7 that gives four object inputs and four value inputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.@delegate)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
    // First two arguments use object-kind references because T0 and T1 are unconstrained here.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Throws while a node is held; the node is stored before the cast to N, so a mismatched N
    // returns null but still occupies the slot.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_00A = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy_00A;
        return syncObjectFunctionProxy_00A as N;
    }
    // Exact-type check through as: any other node, or null, ends in ArgumentException, and a held
    // node is replaced silently.
    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_00A = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (syncObjectFunctionProxy_00A != null)
        {
            TypedNodeInstance = syncObjectFunctionProxy_00A;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    // Clears the held node so a later Instantiate succeeds.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // Base first, then remaining indices 0 to 7 map to the eight Arg fields; anything beyond
    // subtracts 8 and returns null.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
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
                index -= 8;
                return null;
        }
    }
    // Index 0 after the base is Result; any other index is reduced by one and null is returned.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        index -= 1;
        return null;
    }
    public override string NodeName => "Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Object references for Arg0, Arg1, Arg5 and Arg7 and value references for the rest,
        // matching the field declarations and constraints.
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }
    // Same fixed slot map as the other variants: inherited members at 0 to 4, Arg0 to Arg7 at 5 to
    // 12, and Result at 13.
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
        _ => throw new ArgumentOutOfRangeException(), 
    };
    // Returns a new wrapper for this variant without instantiating its node.
    public static SyncObjectFunctionProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_00A3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
