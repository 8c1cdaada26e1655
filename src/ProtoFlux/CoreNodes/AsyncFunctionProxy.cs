/*
 * Four generic classes each wrap an asynchronous function node taking eight arguments and
 * producing a Task<TResult>. Each class holds references to eight upstream outputs, one per
 * argument, plus a single object output for the result. It creates, or binds to, exactly one
 * runtime node of the same-named class in global::FrooxEngine.ProtoFlux.CoreNodes. It maps flat
 * input, output and sync-member indices onto its own fields after the base class's entries. The
 * classes differ only in which argument slots take value outputs (unmanaged types) and which take
 * object outputs. InitializeSyncMembers must run before the fields are used, and ClearInstance
 * must run before a second Instantiate.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// In this variant Arg0, Arg1 and Arg7 take object outputs and Arg2 through Arg6 take value
/// outputs. The unmanaged constraints on T2–T6 are what permit the INodeValueOutput references for
/// those slots.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllTypes | GenericTypesAttribute.Group.OneAdditionalTypes)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    // Arg0 stays null until InitializeSyncMembers runs. Arg0..Arg7 are served as this level's
    // inputs 0..7 in GetInputInternal and as sync members 5..12 in GetSyncMember.
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    // Result is the only output this level adds. GetOutputInternal returns it for own index 0, and
    // GetSyncMember returns it for index 13.
    public NodeObjectOutput<TResult> Result;

    // The global:: prefix is required because this file's namespace,
    // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, would otherwise resolve
    // FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0083 to this wrapper class instead
    // of the runtime node.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    // TypedNodeInstance is null until Instantiate or AssociateInstanceInternal sets it, and
    // ClearInstance nulls it again. NodeInstance exposes the same object as INode.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Instantiate is one-shot: a second call without ClearInstance throws rather than
        // replacing the existing node.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        // The field is assigned before the 'as N' cast. If N is not compatible with the node type,
        // the caller gets null while TypedNodeInstance still holds the new node.
        return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // This binds a node created elsewhere. A node of any other type, including another
        // numbered variant with the same type arguments, throws and leaves the current instance
        // untouched.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance) { TypedNodeInstance = typedInstance; return; }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    // This only drops the reference, which re-enables Instantiate.
    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount
    {
        get
        {
            var c = base.NodeInputCount;
            // The eight inputs are appended after the base count, so this number must equal the
            // number of non-default cases in GetInputInternal.
            return c + 8;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            var c = base.NodeOutputCount;
            // One extra output, Result, is added after the base outputs.
            return c + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base gets first claim on the index. A non-null result means the index belonged to
        // the base's inputs. Otherwise the index, as the base leaves it, is read relative to this
        // class's eight inputs.
        var input = base.GetInputInternal(ref index);
        if (input is not null) return input;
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
            // The default branch subtracts this level's eight inputs so the caller sees the
            // remainder. For example, an index of 10 reaching here becomes 2 and returns null.
            // Negative indices also fall through to this branch.
            default: index -= 8; return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output is not null) return output;
        if (index == 0)
            return Result;
        else
        {
            // As with inputs, a miss removes this level's single output from the index, so 3
            // becomes 2 and the method returns null.
            index -= 1;
            return null;
        }
    }

    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // The base runs first so the inherited members (persistent, updateOrder, EnabledField,
        // Next, Method) exist before the arguments. Each SyncRef below starts with no target.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            // The positions are fixed: 0–4 are the inherited members, 5–12 are Arg0–Arg7 in order,
            // and 13 is Result. Any other index throws. Reordering the cases would change which
            // member each index names.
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

    // __New is a static factory equivalent to the parameterless constructor below.
    public static AsyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        => new AsyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    public AsyncObjectFunctionProxy_0083() { }
}

/// <summary>
/// In this variant Arg2 and Arg7 take object outputs and every other argument takes a value output.
/// That matches the unmanaged constraints on T0, T1 and T3–T6.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllTypes | GenericTypesAttribute.Group.OneAdditionalTypes)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    // Arg0 uses a value output here, unlike the 0083 variant, so T0 must be unmanaged.
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    // Arg2 is an object output here, so T2 carries no unmanaged constraint.
    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public NodeObjectOutput<TResult> Result;

    // This is fully qualified for the same namespace reason as in the other variants, and it
    // points at the runtime node _0084.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Re-instantiation is refused until ClearInstance has nulled TypedNodeInstance.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only a node of type _0084 with identical type arguments is accepted; anything else
        // throws ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance) { TypedNodeInstance = typedInstance; return; }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount
    {
        get
        {
            var c = base.NodeInputCount;
            // This must stay in step with the eight cases of GetInputInternal below.
            return c + 8;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            var c = base.NodeOutputCount;
            return c + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Indices the base does not claim reach the switch relative to this level.
        var input = base.GetInputInternal(ref index);
        if (input is not null) return input;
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
            // The default branch leaves the remainder for the caller, e.g. 8 becomes 0, and
            // returns null.
            default: index -= 8; return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output is not null) return output;
        if (index == 0)
            return Result;
        else
        {
            index -= 1;
            return null;
        }
    }

    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // The order of creation here does not affect indexing; GetSyncMember's switch alone fixes
        // the positions.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            // This uses the same fourteen-slot layout as the other variants. Only the kinds of
            // output behind Arg0–Arg7 differ.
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

    // This factory returns a fresh wrapper with no node instance yet.
    public static AsyncObjectFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        => new AsyncObjectFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    public AsyncObjectFunctionProxy_0084() { }
}

/// <summary>
/// In this variant Arg0, Arg2 and Arg7 take object outputs, and Arg1 and Arg3–Arg6 take value
/// outputs, matching the unmanaged constraints on T1 and T3–T6.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllTypes | GenericTypesAttribute.Group.OneAdditionalTypes)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    // Arg0 is an object output here, so T0 is unconstrained.
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    // Arg1 is a value output, which is why T1 is constrained to unmanaged.
    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public NodeObjectOutput<TResult> Result;

    // The global:: prefix keeps the reference on the runtime node rather than this wrapper of the
    // same name.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // This throws if a node already exists, so a wrapper never silently swaps its runtime
        // node.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The type test includes all nine type arguments, so a node built with different arguments
        // is rejected.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance) { TypedNodeInstance = typedInstance; return; }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount
    {
        get
        {
            var c = base.NodeInputCount;
            // The total is the base count plus the eight argument inputs.
            return c + 8;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            var c = base.NodeOutputCount;
            return c + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        // A non-null base result wins, and the argument switch is skipped.
        if (input is not null) return input;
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
            // A miss subtracts 8; an own index of 9 leaves 1 for the caller.
            default: index -= 8; return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output is not null) return output;
        if (index == 0)
            return Result;
        else
        {
            // A miss subtracts the single Result output from the index.
            index -= 1;
            return null;
        }
    }

    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // The base members are created before the arguments, as in the other variants.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            // Inherited members occupy indices 0–4 ahead of the eight arguments and Result.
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
            // Any index outside 0–13 throws, with no fallback to the base.
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // __New produces the same object as the public constructor.
    public static AsyncObjectFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        => new AsyncObjectFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    public AsyncObjectFunctionProxy_0085() { }
}

/// <summary>
/// In this variant Arg1, Arg2 and Arg7 take object outputs, and Arg0 and Arg3–Arg6 take value
/// outputs, matching the unmanaged constraints on T0 and T3–T6.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllTypes | GenericTypesAttribute.Group.OneAdditionalTypes)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    // Arg0 is a value output, so T0 must be unmanaged.
    public SyncRef<INodeValueOutput<T0>> Arg0;

    // Arg1 and Arg2 are both object outputs here, leaving T1 and T2 unconstrained.
    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public NodeObjectOutput<TResult> Result;

    // This names the runtime node _0086 through global:: to avoid resolving to this wrapper class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate without ClearInstance throws InvalidOperationException.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A successful match stores the node and returns; a failed match falls through to the
        // exception.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance) { TypedNodeInstance = typedInstance; return; }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount
    {
        get
        {
            var c = base.NodeInputCount;
            // There are eight argument inputs beyond the base's inputs.
            return c + 8;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            var c = base.NodeOutputCount;
            return c + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        // The base result takes precedence over this level's arguments.
        if (input is not null) return input;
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
            // On a miss the eight own inputs are subtracted; e.g. 12 becomes 4 and the method
            // returns null.
            default: index -= 8; return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output is not null) return output;
        if (index == 0)
            return Result;
        else
        {
            // The one-output offset is removed before returning null.
            index -= 1;
            return null;
        }
    }

    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // Inherited members are initialized before Arg0–Arg7 and Result.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            // Indices 0–4 resolve to base-class members, the same as in every other variant.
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
            // Out-of-range indices throw rather than returning null.
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // __New is equivalent to calling the constructor below; neither one creates a runtime node.
    public static AsyncObjectFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        => new AsyncObjectFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    public AsyncObjectFunctionProxy_0086() { }
}
