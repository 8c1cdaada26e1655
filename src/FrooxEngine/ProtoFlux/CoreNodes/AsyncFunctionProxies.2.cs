/*
 * Defines four synchronized data-model wrappers around async function proxy nodes. Each wrapper
 * binds a delegate type Func<..., Task<TResult>> to a set of argument inputs and one result
 * output. Each wrapper either creates or adopts exactly one node instance of the same-named type
 * in FrooxEngine.ProtoFlux.CoreNodes, and keeps it in TypedNodeInstance until ClearInstance runs.
 * Inputs and outputs are found by a chained index lookup: the base class answers first, then the
 * wrapper maps the remaining index onto its own Arg fields or Result. Unmanaged type parameters
 * are wired to value outputs and all others to object outputs, matching the where clauses.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using Renderite.Shared;
using System;
using System.Threading.Tasks;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Wraps a proxy for an async function of eight arguments. The value and object arguments are mixed
/// in no regular pattern, so each ArgN field type must match the constraint on its TN: unmanaged
/// means INodeValueOutput, otherwise INodeObjectOutput.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Syncables_Value_Object)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>>
    where T1 : unmanaged
    where T3 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    /// <summary>
    /// Input reference for the first argument. T0 has no unmanaged constraint, so it links to an
    /// object output rather than a value output.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    /// <summary>
    /// The single output, which carries the awaited TResult. TResult is unconstrained, so it is an
    /// object output.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Points at the same-named node class in FrooxEngine.ProtoFlux.CoreNodes, not at this wrapper,
    /// whose own namespace has an extra FrooxEngine segment.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    /// <summary>
    /// Holds the one node this wrapper owns. It is null until Instantiate or
    /// AssociateInstanceInternal sets it, and null again after ClearInstance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Creates the node only once per wrapper. A second call throws until ClearInstance resets the
    /// field.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        // The field is assigned before the as-cast, so if N is not compatible the caller gets null
        // while the new node is still stored and still blocks another Instantiate.
        N __result = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
        return __result;
    }

    /// <summary>
    /// Adopts an existing node instead of creating one. Anything that is not the node type or a
    /// subclass of it raises ArgumentException and leaves the stored instance unchanged.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var __result = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (__result != null) {
            TypedNodeInstance = __result;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    /// <summary>
    /// Dropping the reference is what lets Instantiate run again on this wrapper.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Must equal the number of cases in GetInputInternal below, which is eight here, one per ArgN.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Resolves a node-wide input index in layers. The base class is asked first, and the switch
    /// then treats index as relative to this class's arguments. For example, if the base exposes 2
    /// inputs, overall index 5 arrives here as 3 and returns Arg3.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }

        switch (index)
        {
            case 0:
                return this.Arg0;
            case 1:
                return this.Arg1;
            case 2:
                return this.Arg2;
            case 3:
                return this.Arg3;
            case 4:
                return this.Arg4;
            case 5:
                return this.Arg5;
            case 6:
                return this.Arg6;
            case 7:
                return this.Arg7;
            default:
                // On a miss, subtracting this class's 8 inputs keeps the ref index consistent for
                // whatever continues the lookup. A relative 10 leaves as 2.
                index -= 8;
                return null;
        }
    }

    /// <summary>
    /// Uses the same layered scheme as the inputs, with Result as this class's only output at
    /// relative index 0. Any other relative index is reduced by one and reported as not found.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null)
        {
            return result;
        }

        if (index == 0)
        {
            return this.Result;
        }

        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0015()
    {
    }

    /// <summary>
    /// Base members are created first. The arguments and Result follow in the order GetSyncMember
    /// lists them.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();

        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// Gives every synced member a fixed position: the five inherited members first, then Arg0 to
    /// Arg7 in order, then Result at 13. Inserting or reordering cases shifts every later index.
    /// Any index past Result throws.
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
    /// Static factory that returns a new wrapper through the parameterless constructor.
    /// </summary>
    public static AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {
        return new AsyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

/// <summary>
/// Same wrapper pattern for a five-argument async function, with T0 and T3 as value inputs and T1,
/// T2 and T4 as object inputs. The three classes named AsyncObjectFunctionProxy_0016 are distinct
/// types in C#, told apart only by how many type parameters they take.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Syncables_Value_Object)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, System.Threading.Tasks.Task<TResult>>>
    where T0 : unmanaged
    where T3 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>);

    /// <summary>
    /// Null until a node is created or adopted, and reset by ClearInstance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws if a node already exists, so each wrapper owns at most one node at a time.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        N __result = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>()) as N;
        return __result;
    }

    /// <summary>
    /// Accepts only the matching node type. On mismatch it throws without touching
    /// TypedNodeInstance.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var __result = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>;
        if (__result != null) {
            TypedNodeInstance = __result;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Five arguments, matching the five cases in GetInputInternal. Changing one without the other
    /// misroutes every index after it.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 5;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// The base gets the first chance at the index. What reaches the switch is already relative to
    /// Arg0.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }

        switch (index)
        {
            case 0:
                return this.Arg0;
            case 1:
                return this.Arg1;
            case 2:
                return this.Arg2;
            case 3:
                return this.Arg3;
            case 4:
                return this.Arg4;
            default:
                // A relative 6 leaves as 1 after skipping this class's five inputs.
                index -= 5;
                return null;
        }
    }

    /// <summary>
    /// Result is the only output added here, so a relative index of 0 selects it and anything
    /// higher is reduced by one.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null)
        {
            return result;
        }

        if (index == 0)
        {
            return this.Result;
        }

        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0016()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();

        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Result = new NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// Here Result sits at 10, because only five arguments come before it.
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
            case 10: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, TResult> __New() {
        return new AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>();
    }
}

/// <summary>
/// Six-argument variant that adds Arg5 as a value input to the five-argument layout, since T5 is
/// unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Syncables_Value_Object)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, System.Threading.Tasks.Task<TResult>>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T5 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>);

    /// <summary>
    /// The node this wrapper owns, which is null outside the window between Instantiate or
    /// association and ClearInstance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Guards against creating a second node while one is still held.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        // The node is stored even if the cast to N yields null.
        N __result = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>()) as N;
        return __result;
    }

    /// <summary>
    /// Adopts a node built elsewhere, but only if it is the six-argument node type.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var __result = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>;
        if (__result != null) {
            TypedNodeInstance = __result;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Six inputs, one for each case from 0 to 5 in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Indexes that reach the switch are relative to this class. For example, if the base has 2
    /// inputs, overall index 7 selects Arg5.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }

        switch (index)
        {
            case 0:
                return this.Arg0;
            case 1:
                return this.Arg1;
            case 2:
                return this.Arg2;
            case 3:
                return this.Arg3;
            case 4:
                return this.Arg4;
            case 5:
                return this.Arg5;
            default:
                // Skips all six of this class's inputs on a miss, so a relative 8 leaves as 2.
                index -= 6;
                return null;
        }
    }

    /// <summary>
    /// Result is reached at relative index 0 once the base has declined the index.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null)
        {
            return result;
        }

        if (index == 0)
        {
            return this.Result;
        }

        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0016()
    {
    }

    /// <summary>
    /// Arg5 is created as a value reference to match the unmanaged constraint on T5.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();

        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// Adding Arg5 moves Result from sync index 10 to 11, compared with the five-argument class.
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
            case 11: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Factory that returns a new, separate wrapper on each call.
    /// </summary>
    public static AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult> __New() {
        return new AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>();
    }
}

/// <summary>
/// Seven-argument variant. T5 and T6 are both value inputs after the mixed first five.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Syncables_Value_Object)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult>);

    /// <summary>
    /// Set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws while a node is held. Call ClearInstance first to create a fresh one.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        N __result = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult>()) as N;
        return __result;
    }

    /// <summary>
    /// Rejects any node that is not the seven-argument node type, so a node from a wrapper with a
    /// different arity cannot be adopted.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var __result = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult>;
        if (__result != null) {
            TypedNodeInstance = __result;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven inputs, which must stay equal to the seven cases below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Layered lookup where the base answers first and the relative index 0 to 6 maps to Arg0 to
    /// Arg6.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }

        switch (index)
        {
            case 0:
                return this.Arg0;
            case 1:
                return this.Arg1;
            case 2:
                return this.Arg2;
            case 3:
                return this.Arg3;
            case 4:
                return this.Arg4;
            case 5:
                return this.Arg5;
            case 6:
                return this.Arg6;
            default:
                // A relative 9 leaves as 2 after this class's seven inputs are skipped.
                index -= 7;
                return null;
        }
    }

    /// <summary>
    /// Only Result is added as an output, at relative index 0.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null)
        {
            return result;
        }

        if (index == 0)
        {
            return this.Result;
        }

        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0016()
    {
    }

    /// <summary>
    /// Creation order follows the GetSyncMember order, with Arg6 last before Result.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();

        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// The five inherited members keep indices 0 to 4, the arguments take 5 to 11, and Result takes
    /// 12. Any index above 12 throws ArgumentOutOfRangeException.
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
            case 12: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Static factory for the seven-argument wrapper.
    /// </summary>
    public static AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult> __New() {
        return new AsyncObjectFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
