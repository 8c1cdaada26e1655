/*
 * Binds editor-side ProtoFlux node components to their runtime node objects. The nodes covered are
 * random pulsing, an update-driven timer, update bases, and increment and decrement actions on
 * variables. Each concrete class either creates one runtime instance of the matching runtime type
 * or adopts one, and holds it in TypedNodeInstance until ClearInstance drops it. Inputs, impulses,
 * references, outputs and global references are reached by index through chained Get...Internal
 * overrides. The base class answers first, then each level takes its own slots and shifts the
 * index past them. GetSyncMember gives every synchronized field a fixed position that follows the
 * inheritance order.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Actions;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;

/// <summary>
/// Component for the runtime PulseRandom node on ExecutionContext. Its only own member is the
/// Impulses list of node-operation references, which is exposed as an impulse list.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class PulseRandom : ActionNode<ExecutionContext>
{
    // Hides the base property with the concrete runtime type. It is null until Instantiate or
    // AssociateInstanceInternal sets it, and null again after ClearInstance.
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.PulseRandom TypedNodeInstance { get; private set; }

    // Returns the same object through the general INode interface, so it is null whenever
    // TypedNodeInstance is.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Allocated in InitializeSyncMembers, so it is null before that runs. It sits at the first
    // impulse-list slot after the base lists and at sync member 3.
    public SyncRefList<INodeOperation> Impulses;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.PulseRandom);

    // Creates the runtime node at most once; a second call without ClearInstance in between throws
    // InvalidOperationException. The result is cast with as, so asking for an N the runtime type
    // does not implement returns null while the new instance stays stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var typed = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.PulseRandom();
        TypedNodeInstance = typed;
        return typed as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Adopts an existing runtime node instead of creating one. A node of any other type throws
        // ArgumentException and keeps the previous instance. Unlike Instantiate, it does not check
        // for an existing instance, so a matching node replaces it.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.PulseRandom typed) TypedNodeInstance = typed;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.PulseRandom));
    }

    public override void ClearInstance()
    {
        // Only drops the reference, which lets a later Instantiate create a fresh runtime node.
        TypedNodeInstance = null;
    }

    // Adds one slot for Impulses to whatever the base declares; this must stay in step with
    // GetImpulseListInternal.
    public override int NodeImpulseListCount => base.NodeImpulseListCount + 1;

    // The base handles the low indices and, when it returns null, leaves index relative to the
    // first slot after its own. Here slot 0 is Impulses, and any other index is moved past this
    // one slot so a subclass can continue. For example, if the base had two lists, index 2 reaches
    // here as 0 and returns Impulses, while index 3 arrives as 1 and leaves as 0.
    protected override ISyncList GetImpulseListInternal(ref int index)
    {
        var ret = base.GetImpulseListInternal(ref index);
        // A non-null result means the index fell inside a base slot, so it is returned unchanged.
        if (ret != null) return ret;
        if (index == 0) return Impulses;
        index -= 1;
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Impulses = new SyncRefList<INodeOperation>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Fixed positions: 0 to 2 are base members and 3 is Impulses. Any other index throws
        // ArgumentOutOfRangeException, so a subclass adding members would need to extend this
        // switch.
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Impulses;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory that creates the component with new and adds no setup of its own.
    public static PulseRandom __New()
    {
        return new PulseRandom();
    }
}

/// <summary>
/// Abstract base for update-driven nodes on FrooxEngineContext. It declares the update-receiver
/// interface and adds no sync members of its own.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions" })]
public abstract class UpdateBase : VoidNode<FrooxEngineContext>,
    IExecutionUpdateReceiver<FrooxEngineContext>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.UpdateBase);

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }
}

/// <summary>
/// Timer component built on UserUpdateBase. It adds an Interval int input and an OnUpdate impulse,
/// while the user and skip flag come from the base as global references.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class UpdatesTimer : UserUpdateBase
{
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.UpdatesTimer TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Impulse slot placed after any base impulses; sync member 5.
    public SyncRef<ISyncNodeOperation> OnUpdate;

    // Reference to an int value output. It is the input slot after the base inputs and sync member
    // 6.
    public SyncRef<INodeValueOutput<int>> Interval;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.UpdatesTimer);

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var typed = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.UpdatesTimer();
        TypedNodeInstance = typed;
        return typed as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.UpdatesTimer typed) TypedNodeInstance = typed;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.UpdatesTimer));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // One own input, Interval, matching GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 1;

    // One own impulse, OnUpdate, matching GetImpulseInternal.
    public override int NodeImpulseCount => base.NodeImpulseCount + 1;

    // Same chaining as the impulse lookup: once the base passes, slot 0 is Interval, and otherwise
    // the index is shifted by one for a subclass.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var ret = base.GetInputInternal(ref index);
        if (ret != null) return ret;
        if (index == 0) return Interval;
        index -= 1;
        return null;
    }

    // After the base impulses, slot 0 is OnUpdate. For example, an index that reaches here as 2
    // leaves as 1.
    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        var ret = base.GetImpulseInternal(ref index);
        if (ret != null) return ret;
        if (index == 0) return OnUpdate;
        index -= 1;
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Both references are allocated after the base has created UpdatingUser and SkipIfNull.
        OnUpdate = new SyncRef<ISyncNodeOperation>();
        Interval = new SyncRef<INodeValueOutput<int>>();
    }

    // Layout: 0 to 2 come from the node base, 3 and 4 are the UserUpdateBase global references, 5
    // is OnUpdate and 6 is Interval.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return UpdatingUser;
            case 4: return SkipIfNull;
            case 5: return OnUpdate;
            case 6: return Interval;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static UpdatesTimer __New()
    {
        return new UpdatesTimer();
    }
}

/// <summary>
/// Abstract update base that adds two global value references, a User and a bool, in that order.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions" })]
public abstract class UserUpdateBase : UpdateBase
{
    // Global reference slot 0 after the base globals; sync member 3 in UpdatesTimer.
    public SyncRef<IGlobalValueProxy<User>> UpdatingUser;

    // Global reference slot 1 after the base globals; sync member 4 in UpdatesTimer.
    public SyncRef<IGlobalValueProxy<bool>> SkipIfNull;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.UserUpdateBase);

    // The +2 must match the two cases in GetGlobalRefInternal.
    public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 2;

    // Chaining with two own slots: 0 is UpdatingUser and 1 is SkipIfNull. Anything else is moved
    // past both, so an index of 3 left by the base leaves here as 1.
    protected override ISyncRef GetGlobalRefInternal(ref int index)
    {
        var ret = base.GetGlobalRefInternal(ref index);
        if (ret != null) return ret;
        switch (index)
        {
            case 0: return UpdatingUser;
            case 1: return SkipIfNull;
            default: { index -= 2; return null; }
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        UpdatingUser = new SyncRef<IGlobalValueProxy<User>>();
        SkipIfNull = new SyncRef<IGlobalValueProxy<bool>>();
    }
}

/// <summary>
/// Closes the context parameter of ValueDecrement&lt;C, T&gt; with ExecutionContext, so only the
/// value type is chosen. T is limited to unmanaged types.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions" })]
[GenericTypes(GenericTypesAttribute.Group.DELTA)]
public class ValueDecrement<T> : ValueDecrement<ExecutionContext, T> where T : unmanaged
{
    // Hides the base property with the closed runtime type, and NodeInstance below is overridden
    // to return this one.
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueDecrement<T> TypedNodeInstance
    { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueDecrement<T>);

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var typed = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueDecrement<T>();
        TypedNodeInstance = typed;
        return typed as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueDecrement<T> typed) TypedNodeInstance = typed;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueDecrement<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Display name, the same as in ValueDecrement<C, T>.
    public override string NodeName => "--";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Same layout as the generic base. OnWritten and OnFail come from DecrementBase, and Variable
    // at 5 is the field declared in ValueDecrement<C, T>.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return OnWritten;
            case 4: return OnFail;
            case 5: return Variable;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static ValueDecrement<T> __New()
    {
        return new ValueDecrement<T>();
    }
}

/// <summary>
/// Decrement action on top of DecrementBase that adds one reference to a variable of T in context
/// C. OnWritten and OnFail from the base take sync members 3 and 4.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.DELTA)]
[Grouping("Core.Decrement")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions" })]
public class ValueDecrement<C, T> : DecrementBase<C, T>
    where C : ExecutionContext
    where T : unmanaged
{
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueDecrement<C, T> TypedNodeInstance
    { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // The variable the node acts on. It is the reference slot after the base references and sync
    // member 5.
    public SyncRef<IVariable<C, T>> Variable;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueDecrement<C, T>);

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var typed = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueDecrement<C, T>();
        TypedNodeInstance = typed;
        return typed as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueDecrement<C, T> typed) TypedNodeInstance = typed;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueDecrement<C, T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // One own reference, Variable, matching GetReferenceInternal.
    public override int NodeReferenceCount => base.NodeReferenceCount + 1;

    // After the base references, slot 0 is Variable, and any other index is shifted by one for
    // subclasses.
    protected override ISyncRef GetReferenceInternal(ref int index)
    {
        var ret = base.GetReferenceInternal(ref index);
        if (ret != null) return ret;
        if (index == 0) return Variable;
        index -= 1;
        return null;
    }

    public override string NodeName => "--";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Allocated after the base members, so OnWritten and OnFail exist before Variable.
        Variable = new SyncRef<IVariable<C, T>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return OnWritten;
            case 4: return OnFail;
            case 5: return Variable;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static ValueDecrement<C, T> __New()
    {
        return new ValueDecrement<C, T>();
    }
}

/// <summary>
/// Abstract update base whose component is itself a value output of T, exposed as its single own
/// output slot.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.DELTA)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions" })]
public abstract class ValueFunctionUpdateBase<T> : UpdateBase,
    INodeValueOutput<T>
    where T : unmanaged
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueFunctionUpdateBase<T>);

    public global::ProtoFlux.Core.IOutput MappedOutput { get; set; }

    // One own output, the component itself.
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var ret = base.GetOutputInternal(ref index);
        if (ret != null) return ret;
        // Returns this because the class implements INodeValueOutput<T>, so the node and its
        // output are the same object.
        if (index == 0) return this;
        index -= 1;
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }
}

/// <summary>
/// Closes ValueIncrement&lt;C, T&gt; with ExecutionContext, mirroring ValueDecrement&lt;T&gt;.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions" })]
[GenericTypes(GenericTypesAttribute.Group.DELTA)]
public class ValueIncrement<T> : ValueIncrement<ExecutionContext, T> where T : unmanaged
{
    // Hides the base property with the closed runtime type, and NodeInstance below is overridden
    // to return this one.
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIncrement<T> TypedNodeInstance
    { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIncrement<T>);

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var typed = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIncrement<T>();
        TypedNodeInstance = typed;
        return typed as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIncrement<T> typed) TypedNodeInstance = typed;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIncrement<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override string NodeName => "++";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // OnWritten and OnFail come from IncrementBase, and Variable at 5 is declared in
    // ValueIncrement<C, T>.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return OnWritten;
            case 4: return OnFail;
            case 5: return Variable;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static ValueIncrement<T> __New()
    {
        return new ValueIncrement<T>();
    }
}

/// <summary>
/// Increment action on top of IncrementBase that adds one reference to a variable of T in context
/// C.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.DELTA)]
[Grouping("Core.Increment")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions" })]
public class ValueIncrement<C, T> : IncrementBase<C, T>
    where C : ExecutionContext
    where T : unmanaged
{
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIncrement<C, T> TypedNodeInstance
    { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Reference slot after the base references; sync member 5.
    public SyncRef<IVariable<C, T>> Variable;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIncrement<C, T>);

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var typed = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIncrement<C, T>();
        TypedNodeInstance = typed;
        return typed as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIncrement<C, T> typed) TypedNodeInstance = typed;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIncrement<C, T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeReferenceCount => base.NodeReferenceCount + 1;

    // After the base references, slot 0 is Variable, and any other index is shifted by one.
    protected override ISyncRef GetReferenceInternal(ref int index)
    {
        var ret = base.GetReferenceInternal(ref index);
        if (ret != null) return ret;
        if (index == 0) return Variable;
        index -= 1;
        return null;
    }

    public override string NodeName => "++";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Variable = new SyncRef<IVariable<C, T>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return OnWritten;
            case 4: return OnFail;
            case 5: return Variable;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static ValueIncrement<C, T> __New()
    {
        return new ValueIncrement<C, T>();
    }
}

/// <summary>
/// Closes the indirect decrement node with ExecutionContext. Variable at sync member 5 comes from
/// its base class.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.DELTA)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions/Indirect" })]
public class ValueIndirectDecrement<T> : ValueIndirectDecrement<ExecutionContext, T> where T : unmanaged
{
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectDecrement<T> TypedNodeInstance
    { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectDecrement<T>);

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var typed = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectDecrement<T>();
        TypedNodeInstance = typed;
        return typed as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectDecrement<T> typed) TypedNodeInstance = typed;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectDecrement<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override string NodeName => "Indirect Decrement";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Same six-member layout as the direct decrement node.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return OnWritten;
            case 4: return OnFail;
            case 5: return Variable;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static ValueIndirectDecrement<T> __New()
    {
        return new ValueIndirectDecrement<T>();
    }
}

/// <summary>
/// Closes the indirect increment node with ExecutionContext. Variable at sync member 5 comes from
/// its base class.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.DELTA)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions/Indirect" })]
public class ValueIndirectIncrement<T> : ValueIndirectIncrement<ExecutionContext, T> where T : unmanaged
{
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectIncrement<T> TypedNodeInstance
    { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectIncrement<T>);

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var typed = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectIncrement<T>();
        TypedNodeInstance = typed;
        return typed as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectIncrement<T> typed) TypedNodeInstance = typed;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ValueIndirectIncrement<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override string NodeName => "Indirect Increment";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Same six-member layout as the direct increment node.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return OnWritten;
            case 4: return OnFail;
            case 5: return Variable;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static ValueIndirectIncrement<T> __New()
    {
        return new ValueIndirectIncrement<T>();
    }
}
