/*
 * Defines four ProtoFlux node bindings that each wrap a method of delegate type Func with eight
 * arguments and one result. Each binding exposes the arguments as eight input references and the
 * return value as one object output. The four classes differ only in whether Arg0 and Arg1 read
 * from value outputs (types constrained to unmanaged) or from object outputs; Arg2 to Arg5 are
 * always value inputs, and Arg6, Arg7 and Result are always object-typed. A binding holds at most
 * one runtime node, which Instantiate creates or AssociateInstanceInternal adopts, and
 * ClearInstance drops. Input and output lookups first ask the base class, then resolve the
 * remaining index against the local members, while GetSyncMember maps fixed indices to the
 * inherited members, then the arguments, then the result.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Variant with every argument from Arg0 to Arg5 read as a value: the unmanaged constraints on T0
/// to T5 are what allow INodeValueOutput references for them. T6, T7 and TResult carry no
/// constraint and go through object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Functions)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    /// <summary>
    /// Each ArgN references the node output that supplies argument N of the delegate, and it starts
    /// unlinked after InitializeSyncMembers.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    /// <summary>
    /// Arg6 and Arg7 use object outputs in all four variants because T6 and T7 are never
    /// constrained to unmanaged.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    /// <summary>
    /// The only output this class adds. It is an object output, so TResult may be any type,
    /// including a value type.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Names the runtime node class in the global FrooxEngine.ProtoFlux.CoreNodes namespace, not
    /// this binding class. Instantiate creates that type, and AssociateInstanceInternal accepts
    /// only that type.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    /// <summary>
    /// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    /// ClearInstance; the private setter keeps those three methods as the only writers.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Allows one node per binding, so a second call throws until ClearInstance has run. The node
    /// is stored before the `as` cast, so if N is not a type the node converts to, the caller gets
    /// null while the binding still holds the node.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_00C = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy_00C;
        return syncObjectFunctionProxy_00C as N;
    }

    /// <summary>
    /// Adopts an already existing node instead of creating one. A node of any other type, or null,
    /// fails the pattern test and throws ArgumentException, leaving TypedNodeInstance as it was.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    /// <summary>
    /// Only forgets the reference, which makes Instantiate callable again; nothing else is done to
    /// the node here.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Adds the eight argument inputs after whatever the base class counts, and the output count
    /// grows by one for Result.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Uses the shared index protocol: the base class sees the index first, and if it returns
    /// nothing, the index left over is read as local. Slots 0 to 7 map to Arg0 to Arg7. For
    /// example, a leftover 6 returns Arg6.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The cast to object before the type test means any non-null reference from the base wins
        // and is returned unchanged.
        if ((object)base.GetInputInternal(ref index) is ISyncRef result)
        {
            return result;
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
            // Past the eight local slots, 8 is subtracted so a further caller can continue the
            // lookup. For example, a leftover 10 becomes 2 and null is returned.
            default:
                index -= 8;
                return null;
        }
    }

    /// <summary>
    /// Same protocol for outputs with a single local slot. A leftover index 0 yields Result;
    /// otherwise the index drops by one, so 3 becomes 2 and null is returned.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if ((object)base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
        {
            return result;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    /// <summary>
    /// All four variants share this display name and are told apart only by their type.
    /// </summary>
    public override string NodeName => "Function Proxy";

    public SyncObjectFunctionProxy_00C0()
    {
    }

            /// <summary>
            /// Calls the base first so the inherited members exist before the local ones. Every
            /// reference is created fresh and unlinked, and Result is a new output object.
            /// </summary>
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
                Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
                Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
                Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
                Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
                Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
            }

            /// <summary>
            /// Fixed map of 14 members: indices 0 to 4 are the inherited members, 5 to 12 are Arg0
            /// to Arg7 in order, and 13 is Result. Any other index, including negatives, throws
            /// ArgumentOutOfRangeException. Changing the order changes which member an index
            /// resolves to.
            /// </summary>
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

    /// <summary>
    /// Returns a new binding that holds no runtime node; Instantiate or AssociateInstanceInternal
    /// must follow before NodeInstance is non-null.
    /// </summary>
    public static SyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// Variant where Arg0 is an object input: T0 drops the unmanaged constraint, and T1 to T5 stay
/// constrained for their value inputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Functions)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    /// <summary>
    /// Object output reference, matching the unconstrained T0 in this variant.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Refers to the runtime node class of the same name, so a node built for a different variant
    /// fails AssociateInstanceInternal.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Same single-instance rule as the other variants: the node is stored first, and a second call
    /// throws until ClearInstance runs.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_00C = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy_00C;
        return syncObjectFunctionProxy_00C as N;
    }

    /// <summary>
    /// Requires exactly the runtime 00C1 node type with the same type arguments; null or any other
    /// node throws ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Local slots 0 to 7 give Arg0 to Arg7 once the base returns nothing. The slot layout matches
    /// the other variants even though Arg0 is object-typed here.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if ((object)base.GetInputInternal(ref index) is ISyncRef result)
        {
            return result;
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
            // Leftover indices of 8 or more are reduced by 8 before null is returned. For example,
            // 9 becomes 1.
            default:
                index -= 8;
                return null;
        }
    }

    /// <summary>
    /// Leftover 0 gives Result; any higher value is decremented before null is returned.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if ((object)base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
        {
            return result;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncObjectFunctionProxy_00C1()
    {
    }

            /// <summary>
            /// Base members first, then Arg0 as an object reference and Arg1 to Arg5 as value
            /// references, all unlinked.
            /// </summary>
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
                Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
                Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
                Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
                Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
                Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
            }

            /// <summary>
            /// Same 14-entry layout as the other variants, so index 5 resolves to Arg0 whether it
            /// is a value or an object input.
            /// </summary>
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

    /// <summary>
    /// Creates the binding only; the runtime node comes later through Instantiate.
    /// </summary>
    public static SyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// Variant where only Arg1 is an object input: T1 has no unmanaged constraint, while T0 and T2 to
/// T5 keep theirs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Functions)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    /// <summary>
    /// Object output reference, because T1 is unconstrained here.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        // A fresh runtime 00C2 node is built here and stored before the cast, so a mismatched N
        // still leaves the binding instantiated.
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_00C = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy_00C;
        return syncObjectFunctionProxy_00C as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Adoption succeeds only for the runtime 00C2 type; failure throws and keeps the previous
        // instance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Local slot 1 returns the object-typed Arg1, and the other seven slots behave as in the
    /// variants above.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if ((object)base.GetInputInternal(ref index) is ISyncRef result)
        {
            return result;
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

    /// <summary>
    /// One local output, Result, at leftover index 0.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if ((object)base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
        {
            return result;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncObjectFunctionProxy_00C2()
    {
    }

            /// <summary>
            /// Creates Arg1 as an object reference between value references for Arg0 and Arg2 to
            /// Arg5.
            /// </summary>
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
                Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
                Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
                Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
                Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
                Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
            }

            /// <summary>
            /// Index 6 resolves to Arg1, and index 13 resolves to Result.
            /// </summary>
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

    /// <summary>
    /// The returned binding starts with TypedNodeInstance null.
    /// </summary>
    public static SyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
/// <summary>
/// Variant with both Arg0 and Arg1 as object inputs: only T2 to T5 are constrained to unmanaged, so
/// four of the eight arguments go through value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Functions)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    /// <summary>
    /// Arg0 and Arg1 both reference object outputs in this variant.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Type used by AssociateInstanceInternal's check and by Instantiate's construction.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws on a second call until ClearInstance resets the instance; otherwise it builds, stores
    /// and returns the node, with null returned when N does not match.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_00C = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy_00C;
        return syncObjectFunctionProxy_00C as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Base inputs first, then local slots 0 to 7; for example, a leftover 1 returns the
    /// object-typed Arg1.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if ((object)base.GetInputInternal(ref index) is ISyncRef result)
        {
            return result;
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

    /// <summary>
    /// Leftover index 0 returns Result, and larger values are decremented; for example, 1 becomes 0
    /// for the next caller in the chain.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if ((object)base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
        {
            return result;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncObjectFunctionProxy_00C3()
    {
    }

            /// <summary>
            /// Base members first, then two object references, four value references and two more
            /// object references, followed by a new Result output.
            /// </summary>
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
                Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
                Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
                Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
                Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
                Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
                Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
                Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
                Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
            }

            /// <summary>
            /// Indices 5 and 6 are the object inputs Arg0 and Arg1, 7 to 10 the value inputs, 11
            /// and 12 the object inputs Arg6 and Arg7, and 13 is Result; anything outside 0 to 13
            /// throws.
            /// </summary>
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

    /// <summary>
    /// Returns a binding with no runtime node, so NodeInstance stays null until Instantiate or
    /// AssociateInstanceInternal runs.
    /// </summary>
    public static SyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_00C3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
