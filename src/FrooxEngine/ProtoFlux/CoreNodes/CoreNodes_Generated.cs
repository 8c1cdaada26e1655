/*
 * Defines four generic data-model wrappers, each paired with the runtime ProtoFlux node of the
 * same name and type arguments under global::FrooxEngine.ProtoFlux.CoreNodes, that present a Func
 * with seven or eight arguments as a node with one input per argument and one value output. Each
 * wrapper holds at most one typed runtime node, created by Instantiate or bound by
 * AssociateInstanceInternal and dropped by ClearInstance. Argument inputs are SyncRef fields
 * pointing at other nodes' outputs: value outputs for parameters constrained to unmanaged, object
 * outputs for the rest. Input and output lookups ask the base class first and then resolve the
 * remaining index against their own slots. GetSyncMember lists the inherited members first, then
 * the arguments and result in declaration order.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant whose arguments 0, 1 and 4 and whose result are unmanaged, so they are
/// read through value outputs. Arguments 2, 3, 5 and 6 carry no constraint and are read through
/// object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
    // Reports the runtime node type this wrapper builds, which is the class of the same name and
    // type arguments in the other CoreNodes namespace, not this wrapper class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult>);
    // The single runtime node tied to this wrapper; null until Instantiate or
    // AssociateInstanceInternal sets it, and null again after ClearInstance.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    // Untyped view of the same instance, so base-class code sees exactly what TypedNodeInstance
    // holds.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Creates and stores a new runtime node, and the guard makes this one-shot until ClearInstance
    // resets the field. The node is stored before the cast, so if N is not a type it converts to,
    // the caller gets null while the node stays stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult> iNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = iNode;
        return iNode as N;
    }

    // Binds an existing runtime node instead of creating one. Only this exact generic type with
    // the same type arguments is accepted; any other node, including null, throws
    // ArgumentException and leaves TypedNodeInstance as it was.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult> nodeInstance)
        {
            TypedNodeInstance = nodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    // Forgets the runtime node so Instantiate can run again; the node object itself is not touched
    // here.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven extra inputs, one per Arg field, counted after whatever inputs the base class
    // declares.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Reference to the output feeding argument 0; it is a value output because T0 is unmanaged.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    // Arguments with no unmanaged constraint, such as T2 here, reference object outputs instead of
    // value outputs.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    // Output that carries the method's return value; it is a value output since TResult is
    // unmanaged.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // Resolves an input slot from a running index. The base class is asked first, and only when it
    // returns null is the remaining index checked against the seven Arg fields. For example, an
    // index of 3 at the switch returns Arg3, while 9 matches nothing and leaves 2 for any lookup
    // chained after this one.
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
        }
        // Subtracting the seven local slots keeps the ref index relative to whatever resolves
        // slots after this class; this count must stay equal to the one added in NodeInputCount.
        index -= 7;
        return null;
    }

    // Same chaining as the input lookup, but with one local slot. An index of 0 after the base
    // returns Result; any other value is decremented by one, and null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    // Creates the argument references and the result output after the base members. These fields
    // are null until this runs, so the lookups and GetSyncMember would return null for them before
    // it.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Fixed ordinal map of every sync member. Indices 0 to 4 are the inherited persistent,
    // updateOrder, EnabledField, Next and Method; 5 to 11 are Arg0 to Arg6; 12 is Result. Any
    // other index throws ArgumentOutOfRangeException, and inserting or reordering a member shifts
    // every later index.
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
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory returning a fresh wrapper that has no runtime node yet.
    public static SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}

/// <summary>
/// Eight-argument form of the class above. T7 joins T0, T1 and T4 as unmanaged and is read through
/// a value output, so the input count becomes eight and the sync-member list gains one entry.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Same one-shot rule as the seven-argument form: this throws while a node is held.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> iNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = iNode;
        return iNode as N;
    }

    // Accepts only this eight-argument type with matching type arguments; a seven-argument node is
    // rejected with ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nodeInstance)
        {
            TypedNodeInstance = nodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight local inputs; this must match the eight switch cases and the subtraction in
    // GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    // Source of the extra eighth argument; it is a value output because T7 is unmanaged.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // With eight local slots, an index of 7 at the switch returns Arg7, while an index of 10
    // misses and leaves 2 for the next resolver.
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
        }
        // Eight is subtracted here to match NodeInputCount, so the two values must change
        // together.
        index -= 8;
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    // Arg7 is created after Arg6 and before Result, following the field order used by
    // GetSyncMember.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Indices 0 to 4 are the inherited members, and 5 to 12 map to Arg0 to Arg7. Result moves to
    // 13, and an index of 14 or above, or a negative one, throws.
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

    public static SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

/// <summary>
/// Seven-argument variant that differs from SyncValueFunctionProxy_006C only in T0. T0 has no
/// unmanaged constraint, so Arg0 references an object output, while T1, T4 and TResult stay
/// unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T1 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult> iNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = iNode;
        return iNode as N;
    }

    // Type check is exact: a 006C node with identical type arguments is still a different type and
    // throws here.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult> nodeInstance)
        {
            TypedNodeInstance = nodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Unlike the 006C form, argument 0 comes from an object output.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // Input lookup with the same shape as the other seven-argument class; only the output kinds
    // behind the Arg fields differ.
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
        }
        // Seven local slots are removed from the running index, matching the seven added in
        // NodeInputCount.
        index -= 7;
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    // Arg0 is built as an object-output reference here, and its type must agree with the field
    // declaration and the missing unmanaged constraint on T0.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Same member layout as the other seven-argument class: inherited members at 0 to 4, arguments
    // at 5 to 11 and Result at 12.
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
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}

/// <summary>
/// Eight-argument form of the 006D variant. T0 stays unconstrained and is read through an object
/// output, while T1, T4, T7 and TResult are unmanaged and use value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T1 : unmanaged where T4 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Throws if a node is already held, so ClearInstance must be called before instantiating
    // again.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> iNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = iNode;
        return iNode as N;
    }

    // Accepts only a node of this exact eight-argument 006D type; an eight-argument 006C node with
    // the same type arguments is rejected as well.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nodeInstance)
        {
            TypedNodeInstance = nodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Must equal the number of switch cases in GetInputInternal and the subtraction there, or slot
    // numbering for anything resolved after this class drifts.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // For example, after the base declines, index 0 returns the object-output reference Arg0 and
    // index 7 returns the value-output reference Arg7.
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
        }
        index -= 8;
        return null;
    }

    // One local output slot: index 0 returns Result, and any other index is reduced by one before
    // null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Layout mirrors the eight-argument 006C class, with Arg0 to Arg7 at 5 to 12 and Result at 13.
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

    // Static factory for an empty eight-argument 006D wrapper; no runtime node exists until
    // Instantiate or AssociateInstanceInternal is called.
    public static SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
