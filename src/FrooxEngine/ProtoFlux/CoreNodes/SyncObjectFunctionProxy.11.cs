/*
 * Defines four data-model wrappers that each pair an editor-side component with a runtime
 * function-proxy node. The node takes seven or eight arguments and produces one object result.
 * Each wrapper holds at most one typed runtime node at a time: Instantiate creates it,
 * AssociateInstanceInternal binds an existing one, and ClearInstance releases it. Input and output
 * lookups ask the base class first, which consumes its own slots through the ref index, and then
 * map the remaining local index to an argument reference or the result. The classes differ only in
 * arity and in which arguments are value outputs (unmanaged type parameters) rather than object
 * outputs.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.UIX;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;
using Renderite.Shared;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant wrapping Func&lt;T0..T6, TResult&gt;. T0, T2, T3 and T5 are unmanaged and
/// are read through value-output references, while T1, T4 and T6 go through object-output
/// references.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllSyncMembers)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
    // The global:: prefix is required because the runtime node class has the same simple name as
    // this wrapper, and this file's namespace repeats the FrooxEngine.ProtoFlux.CoreNodes
    // segments.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, TResult>);

    // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    // ClearInstance. NodeInstance returns the same object typed as INode.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // Creating a second node while one is held is refused, so callers must call ClearInstance
        // before instantiating again.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = instance;

        // The as cast yields null instead of throwing when N is not compatible, and
        // TypedNodeInstance stays set in either case.
        return instance as N;
    }
    // Binds a node built elsewhere. It has no already-instantiated check, so a matching node
    // replaces whatever instance was held.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, TResult> castNode)
        {
            TypedNodeInstance = castNode;
        }
        else
        {
            // On a type mismatch the previously held instance, if any, is left unchanged.
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds exactly the seven argument slots handled by GetInputInternal, so this count and that
    // switch must change together.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Local indices 0 to 6 map to Arg0 to Arg6 in declaration order. If the base contributes B
    // inputs and returns null after reducing the index by B, then global index B+2 arrives here as
    // 2 and yields Arg2.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
        }
        // For an index past this class's slots, subtracting the seven consumed slots lets a
        // further level continue the same scheme. For example, local 9 is passed on as 2.
        index -= 7;
        return null;
    }

    // Result sits at local index 0 after all base outputs. Any higher index is reduced by one and
    // returns null.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
            return output;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    // All four wrappers report the same display name and are told apart only by their generic
    // arguments.
    public override string NodeName => "Function Proxy";
    // Each Arg field references another node's output rather than holding a value. Value outputs
    // are used exactly where the type parameter is constrained to unmanaged.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    // Unlike the Arg references, Result is an output owned by this node, which other nodes can
    // connect to.
    public NodeObjectOutput<TResult> Result;
    // The base members are created before the arguments, and the fields are assigned here rather
    // than by field initializers.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }
    // Flat sync-member order: 0 to 4 are the base members, 5 to 11 are Arg0 to Arg6, and 12 is
    // Result. Any other index throws. This order must stay aligned with the field declarations.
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
    // Parameterless factory for the wrapper itself, not for the runtime node, which Instantiate
    // creates.
    public static SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// Eight-argument variant of the first class that adds Arg7 as a value output over unmanaged T7.
/// Because of that, the input count, the switch, the subtraction and the sync-member table each
/// grow by one.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllSyncMembers)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Same single-instance rule as the seven-argument classes: a second call without ClearInstance
    // throws.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;

        return instance as N;
    }
    // Accepts only the eight-argument runtime node of exactly these type arguments, and anything
    // else throws ArgumentException.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, TResult> castNode)
        {
            TypedNodeInstance = castNode;
        }
        else
        {
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight argument slots, matching cases 0 to 7 below.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Local indices 0 to 7 select Arg0 to Arg7 after the base inputs have been skipped.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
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
        }
        // Eight slots are consumed here, so local index 10 continues as 2.
        index -= 8;
        return null;
    }

    // Result again follows the base outputs at local index 0.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
            return output;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    // Arg7 is created last, after Arg6, matching both its declaration and its place in
    // GetSyncMember.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }
    // With the extra argument, Arg7 takes index 12 and Result moves to 13. Index 14 and above
    // throws.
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
    public static SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}

/// <summary>
/// Seven-argument variant that matches the first class except that T0 is unconstrained, so Arg0 is
/// an object-output reference and only T2, T3 and T5 are unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllSyncMembers)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Instantiate builds the runtime node of the 0053 family with these same type arguments, under
    // the same one-instance rule.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = instance;

        return instance as N;
    }
    // A node from the 0052 family fails the type test here and throws ArgumentException.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, TResult> castNode)
        {
            TypedNodeInstance = castNode;
        }
        else
        {
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The slot layout is the same as in the first class: seven argument slots after the base
    // inputs, and anything beyond them is reduced by seven.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
        }
        index -= 7;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
            return output;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";
    // An object output is used because T0 carries no unmanaged constraint in this family.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public NodeObjectOutput<TResult> Result;
    // Arg0 is now an object-output reference. Its creation order and position still match those of
    // the other seven-argument class.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }
    // The layout is identical to the first class, so a member index means the same thing in both
    // families even though the type of Arg0 differs.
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
    public static SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// Eight-argument form of the 0053 family, with Arg0 as an object output and T2, T3, T5 and T7
/// unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllSyncMembers)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Creates the eight-argument 0053 runtime node and keeps it as TypedNodeInstance until
    // ClearInstance.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;

        return instance as N;
    }
    // Replaces any held node with a matching eight-argument 0053 node, or throws for any other
    // node type.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult> castNode)
        {
            TypedNodeInstance = castNode;
        }
        else
        {
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }
    }

    // Only the reference is dropped. The node object itself is not touched here.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Local indices 0 to 7 map to Arg0 to Arg7, and larger indices are reduced by eight for the
    // next level.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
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
        }
        index -= 8;
        return null;
    }

    // Exactly one output, Result, is added after the base outputs.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
            return output;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";
    // Object-output reference for the unconstrained T0. The remaining arguments follow the same
    // pattern as the eight-argument 0052 class.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    // The base members come first so that the base entries in the sync-member table exist before
    // the arguments are added.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }
    // Arg0 to Arg7 occupy indices 5 to 12 and Result is 13, the same numbering as the other
    // eight-argument class.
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
    // Returns a new wrapper with no runtime node yet; TypedNodeInstance stays null until
    // Instantiate or AssociateInstanceInternal runs.
    public static SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
