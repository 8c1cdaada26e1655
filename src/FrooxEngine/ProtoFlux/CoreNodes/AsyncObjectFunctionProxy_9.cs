/*
 * Declares four data-model proxy components, each standing in for one async function node whose
 * delegate takes seven or eight arguments and returns a Task of TResult. Each proxy holds one
 * argument reference per delegate parameter plus a Result output. It records a single runtime node
 * in TypedNodeInstance, which Instantiate or AssociateInstanceInternal sets and ClearInstance
 * resets. Input and output lookups ask the base class first, then map the remaining index onto
 * this class's own slots, while GetSyncMember numbers the five base members before the arguments
 * and Result. Type parameters constrained to unmanaged are wired through value-output references
 * and the rest through object-output references.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System.Threading.Tasks;
using FrooxEngine;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Eight-argument variant: T1, T4, T5 and T7 are unmanaged, so Arg1, Arg4, Arg5 and Arg7 reference
/// value outputs and the other four reference object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Full)]
public class AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
  where T1 : unmanaged
  where T4 : unmanaged
  where T5 : unmanaged
  where T7 : unmanaged
{
    // Names the runtime node type under global::FrooxEngine.ProtoFlux.CoreNodes. That is a
    // different type from this proxy class, which lives in the FrooxEngine.FrooxEngine namespace
    // despite sharing its simple name.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    // Holds at most one runtime node, and null means none is bound; NodeInstance exposes the same
    // object through the untyped INode interface.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one instance may exist per proxy. Calling this again without ClearInstance in
        // between throws, so a bound node is never silently replaced.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        // The node is recorded before the as cast, so TypedNodeInstance is set even when N is a
        // type the node does not convert to and the caller receives null.
        this.TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A null node, or a node of any other closed generic type, fails this pattern match and
        // reaches the throw, leaving any previously bound instance as it was.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            this.TypedNodeInstance = typedNode;
        } else
        {
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }
    }
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    // These counts extend the base counts by the eight argument inputs and the single Result
    // output; they must stay in step with the switch cases in GetInputInternal and
    // GetOutputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs take the lower indices, and only a null answer from the base lets the index
        // be read as one of this class's slots.
        ISyncRef baseResult = base.GetInputInternal(ref index);
        if (baseResult != null)
            return baseResult;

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
            default:
                // Indices past Arg7 are shifted down by this level's eight slots so any further
                // lookup counts from zero again; for example, a remaining index of 10 leaves as 2
                // and null is returned.
                index -= 8;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput baseResult = base.GetOutputInternal(ref index);
        if (baseResult != null)
            return baseResult;

        switch (index)
        {
            case 0: return this.Result;
            default:
                // Only one output is added here, so a remaining index of 3 leaves as 2.
                index -= 1;
                return null;
        }
    }

    public override string NodeName => "Async Function Proxy";

    // Each argument is a reference to another node's output rather than a stored value. The value
    // or object interface follows the unmanaged constraint on its type parameter.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    // Unlike the arguments, Result is an output owned by this proxy, and TResult carries no
    // constraint, so it is always an object output.
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    protected override void InitializeSyncMembers()
    {
        // Base members are created first, then the arguments in declaration order and Result last,
        // the same order in which GetSyncMember numbers them.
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

    // Indices 0 to 4 are the base members in fixed order, 5 to 12 are Arg0 to Arg7 and 13 is
    // Result. Any other index, negative ones included, throws, and inserting or reordering a
    // member shifts every later index.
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
    // Parameterless factory that creates a fresh proxy with no runtime node bound.
    public static AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}

/// <summary>
/// Seven-argument variant where T0, T4 and T5 are unmanaged, so Arg0, Arg4 and Arg5 use value
/// outputs and the remaining four use object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Full)]
public class AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>>
  where T0 : unmanaged
  where T4 : unmanaged
  where T5 : unmanaged
{
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult>();
        // As in the eight-argument proxy, the binding happens before the cast to N.
        this.TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            this.TypedNodeInstance = typedNode;
        } else
        {
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }
    }
    public override void ClearInstance()
    {
        // Resets only the binding so Instantiate can run again; the argument references and Result
        // are left untouched.
        this.TypedNodeInstance = null;
    }

    // Seven inputs here, matching cases 0 to 6 below, with Result as the lone added output.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef baseResult = base.GetInputInternal(ref index);
        if (baseResult != null)
            return baseResult;

        switch (index)
        {
            case 0: return this.Arg0;
            case 1: return this.Arg1;
            case 2: return this.Arg2;
            case 3: return this.Arg3;
            case 4: return this.Arg4;
            case 5: return this.Arg5;
            case 6: return this.Arg6;
            default:
                // This is a seven-slot shift: a remaining index of 7 leaves as 0 for the next
                // level, and null is returned.
                index -= 7;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput baseResult = base.GetOutputInternal(ref index);
        if (baseResult != null)
            return baseResult;

        switch (index)
        {
            case 0: return this.Result;
            default:
                index -= 1;
                return null;
        }
    }

    public override string NodeName => "Async Function Proxy";

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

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

    // With seven arguments, Result sits at 12 rather than 13, and index 13 or above throws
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
        12 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };
    public static AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// Eight-argument counterpart sharing its simple name with the seven-argument class; the extra T7
/// is unmanaged, so Arg7 references a value output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Full)]
public class AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
  where T0 : unmanaged
  where T4 : unmanaged
  where T5 : unmanaged
  where T7 : unmanaged
{
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Creates and binds the runtime node; throws InvalidOperationException if one is already
        // bound.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        this.TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A node of the seven-argument type does not match here, because generic types with
        // different arities are distinct types.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            this.TypedNodeInstance = typedNode;
        } else
        {
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }
    }
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef baseResult = base.GetInputInternal(ref index);
        if (baseResult != null)
            return baseResult;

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
            default:
                // For example, a remaining index of 8 after the base lookup leaves as 0 for the
                // next level.
                index -= 8;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput baseResult = base.GetOutputInternal(ref index);
        if (baseResult != null)
            return baseResult;

        switch (index)
        {
            case 0: return this.Result;
            default:
                index -= 1;
                return null;
        }
    }

    public override string NodeName => "Async Function Proxy";

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    // Arg7 is created after Arg6 and before Result, keeping creation order aligned with the
    // numbering in GetSyncMember.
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

    // Same layout as the first eight-argument proxy: base members 0 to 4, arguments 5 to 12,
    // Result 13.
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
    public static AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}

/// <summary>
/// Seven-argument variant where only T4 and T5 are unmanaged, so just Arg4 and Arg5 reference value
/// outputs and the other five reference object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Full)]
public class AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>>
  where T4 : unmanaged
  where T5 : unmanaged
{
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult>();
        this.TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Binds a node created elsewhere instead of creating one, and accepts only this exact
        // closed generic type.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            this.TypedNodeInstance = typedNode;
        } else
        {
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }
    }
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    // Seven inputs and one output on top of the base counts.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef baseResult = base.GetInputInternal(ref index);
        if (baseResult != null)
            return baseResult;

        switch (index)
        {
            case 0: return this.Arg0;
            case 1: return this.Arg1;
            case 2: return this.Arg2;
            case 3: return this.Arg3;
            case 4: return this.Arg4;
            case 5: return this.Arg5;
            case 6: return this.Arg6;
            default:
                // For example, a remaining index of 9 leaves as 2.
                index -= 7;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput baseResult = base.GetOutputInternal(ref index);
        if (baseResult != null)
            return baseResult;

        switch (index)
        {
            // Result is this class's only output slot, at index 0 after the base outputs.
            case 0: return this.Result;
            default:
                index -= 1;
                return null;
        }
    }

    public override string NodeName => "Async Function Proxy";

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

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

    // Result is at 12. Adding an argument or output means renumbering here as well as in the
    // counts and lookup switches.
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
    // Parameterless factory returning a new proxy with no runtime node bound.
    public static AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
