/*
 * Wraps ProtoFlux runtime collection nodes as engine components, one wrapper class per runtime
 * node type, so a node graph can be edited and stored as sync members. Each wrapper holds its
 * wiring as sync references: inputs point at outputs of other nodes, and impulses point at
 * operations. Any value outputs are exposed as fields. The runtime node is either created by
 * Instantiate or attached by AssociateInstanceInternal, then kept in TypedNodeInstance and dropped
 * by ClearInstance. Input, output and impulse lookups ask the base class first, then resolve the
 * rest of the index against the members each wrapper adds, so the counts and the switch cases must
 * stay in step.
 */
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Collections;
using System.Collections.Generic;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

/// <summary>
/// Wrapper for the runtime IsEmpty node over a read-only collection. It yields a bool and adds a
/// single input, the collection, to whatever the base value function node exposes.
/// </summary>
[Grouping("Core.Collections.IsEmpty")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class ReadOnlyIsEmpty<TCollection, TValue> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool> where TCollection : IReadOnlyCollection<TValue>
{
    // Reference to the node output that supplies the collection to test. It is null until
    // InitializeSyncMembers runs.
    public SyncRef<INodeObjectOutput<TCollection>> Collection;

    // Runtime node type this component stands for: the runtime class closed over the same type
    // arguments as this wrapper.
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIsEmpty<TCollection, TValue>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIsEmpty<TCollection, TValue> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Creates the runtime node at most once per wrapper. A second call without ClearInstance in
    // between throws. The result is null when the caller asks for an N that the runtime node is
    // not.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIsEmpty<TCollection, TValue> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIsEmpty<TCollection, TValue>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Attaches an existing runtime node instead of creating one, and rejects any other node type
    // with an ArgumentException. Unlike Instantiate, it does not check whether an instance is
    // already held.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIsEmpty<TCollection, TValue> readOnlyIsEmpty)
        {
            TypedNodeInstance = readOnlyIsEmpty;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ReadOnlyIsEmpty<TCollection, TValue>)?.ToString());
    }

    // Forgets the runtime node, which lets Instantiate create a new one.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // One input more than the base, matching the single case handled in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 1;

    // The base resolves its own inputs first. When it returns null, the index is read as relative
    // to this class, so 0 means the collection.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        if (index == 0)
        {
            return Collection;
        }
        // Moves the index past this class's one input so a caller continuing the search sees it
        // relative to what follows. For example, an incoming 2 leaves as 1 and null is returned.
        index--;
        return null;
    }

    public override string NodeName => "IsEmpty";

    // Base members are set up before this class's own, and the collection reference is created
    // fresh here.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Collection = new SyncRef<INodeObjectOutput<TCollection>>();
    }

    // Fixed positional numbering: the three base members take 0 to 2 and the collection takes 3.
    // Any other index, such as 4, throws ArgumentOutOfRangeException, so this switch must change
    // together with the fields.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return base.persistent;
            case 1: return base.updateOrder;
            case 2: return base.EnabledField;
            case 3: return Collection;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory for the wrapper component itself, not the runtime node. The runtime node
    // still comes from Instantiate or AssociateInstanceInternal.
    public static ReadOnlyIsEmpty<TCollection, TValue> __New()
    {
        return new ReadOnlyIsEmpty<TCollection, TValue>();
    }
}

/// <summary>
/// Wrapper for the runtime RemoveAll node on a list whose element is supplied by an object output.
/// It adds two inputs, one int output and two impulse slots.
/// </summary>
[Grouping("Core.Collections.RemoveAll")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class RemoveAllObject<TCollection, TValue> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TCollection : IList<TValue>
{
    // First impulse slot this class adds, holding a reference to an operation.
    public SyncRef<INodeOperation> OnRemoved;

    // Second impulse slot, following OnRemoved in both the impulse and sync member order.
    public SyncRef<INodeOperation> OnFail;

    // Int output owned by this wrapper, reachable as output 0 once the base outputs are exhausted.
    public NodeValueOutput<int> RemovedCount;

    // Element input taken from an object output. This is what separates this class from
    // RemoveAllValue, which reads a value output.
    public SyncRef<INodeObjectOutput<TValue>> Element;

    public SyncRef<INodeObjectOutput<TCollection>> Collection;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAllObject<TCollection, TValue>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAllObject<TCollection, TValue> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAllObject<TCollection, TValue> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAllObject<TCollection, TValue>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAllObject<TCollection, TValue> removeAllObject)
        {
            TypedNodeInstance = removeAllObject;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAllObject<TCollection, TValue>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // These three counts must match the cases in the Get…Internal switches below: two inputs, one
    // output and two impulses.
    public override int NodeInputCount => base.NodeInputCount + 2;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    public override int NodeImpulseCount => base.NodeImpulseCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Element comes before Collection here, the same relative order as their sync member
        // indices 6 and 7.
        switch (index)
        {
            case 0: return Element;
            case 1: return Collection;
            default:
                // Subtracts the two inputs this class owns. An incoming 3 leaves as 1, with null
                // returned.
                index -= 2;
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
        // RemovedCount is the only output this class adds, so any other index is shifted by one.
        if (index == 0)
        {
            return RemovedCount;
        }
        index--;
        return null;
    }

    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        ISyncRef impulse = base.GetImpulseInternal(ref index);
        if (impulse != null)
        {
            return impulse;
        }
        // Impulse 0 is OnRemoved and impulse 1 is OnFail.
        switch (index)
        {
            case 0: return OnRemoved;
            case 1: return OnFail;
            default:
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "RemoveAll";

    // Every reference and the output are created fresh here. Before this call the fields are null,
    // and GetSyncMember would return nulls for indices 3 to 7.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        OnRemoved = new SyncRef<INodeOperation>();
        OnFail = new SyncRef<INodeOperation>();
        RemovedCount = new NodeValueOutput<int>();
        Element = new SyncRef<INodeObjectOutput<TValue>>();
        Collection = new SyncRef<INodeObjectOutput<TCollection>>();
    }

    // Indices 3 to 7 follow the field declaration order: OnRemoved, OnFail, RemovedCount, Element,
    // Collection. For example, 5 returns RemovedCount and 8 throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return base.persistent;
            case 1: return base.updateOrder;
            case 2: return base.EnabledField;
            case 3: return OnRemoved;
            case 4: return OnFail;
            case 5: return RemovedCount;
            case 6: return Element;
            case 7: return Collection;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static RemoveAllObject<TCollection, TValue> __New()
    {
        return new RemoveAllObject<TCollection, TValue>();
    }
}

/// <summary>
/// Same layout as RemoveAllObject, but TValue is restricted to unmanaged types and the element
/// comes from a value output. Both classes share the RemoveAll grouping and node name, so only the
/// element wiring and the type constraint tell them apart.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Structs)]
[Grouping("Core.Collections.RemoveAll")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class RemoveAllValue<TCollection, TValue> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TCollection : IList<TValue> where TValue : unmanaged
{
    public SyncRef<INodeOperation> OnRemoved;

    public SyncRef<INodeOperation> OnFail;

    public NodeValueOutput<int> RemovedCount;

    // A value-output reference, which the unmanaged constraint on TValue permits.
    public SyncRef<INodeValueOutput<TValue>> Element;

    public SyncRef<INodeObjectOutput<TCollection>> Collection;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAllValue<TCollection, TValue>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAllValue<TCollection, TValue> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAllValue<TCollection, TValue> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAllValue<TCollection, TValue>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAllValue<TCollection, TValue> removeAllValue)
        {
            TypedNodeInstance = removeAllValue;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAllValue<TCollection, TValue>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Two inputs, one output and two impulses: the same counts as RemoveAllObject, kept in step
    // with the switches below.
    public override int NodeInputCount => base.NodeInputCount + 2;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    public override int NodeImpulseCount => base.NodeImpulseCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Element at 0 and Collection at 1, mirroring sync member indices 6 and 7.
        switch (index)
        {
            case 0: return Element;
            case 1: return Collection;
            default:
                // Subtracts both owned inputs before returning null, so an incoming 2 leaves as 0.
                index -= 2;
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
        // The only added output. Every other index is reduced by one.
        if (index == 0)
        {
            return RemovedCount;
        }
        index--;
        return null;
    }

    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        ISyncRef impulse = base.GetImpulseInternal(ref index);
        if (impulse != null)
        {
            return impulse;
        }
        // Same impulse order as RemoveAllObject: OnRemoved at 0, OnFail at 1.
        switch (index)
        {
            case 0: return OnRemoved;
            case 1: return OnFail;
            default:
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "RemoveAll";

    // Creates the five members in the same order GetSyncMember numbers them, after the base
    // members.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        OnRemoved = new SyncRef<INodeOperation>();
        OnFail = new SyncRef<INodeOperation>();
        RemovedCount = new NodeValueOutput<int>();
        Element = new SyncRef<INodeValueOutput<TValue>>();
        Collection = new SyncRef<INodeObjectOutput<TCollection>>();
    }

    // Matches RemoveAllObject index for index, so 6 is Element and 7 is Collection in both
    // classes.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return base.persistent;
            case 1: return base.updateOrder;
            case 2: return base.EnabledField;
            case 3: return OnRemoved;
            case 4: return OnFail;
            case 5: return RemovedCount;
            case 6: return Element;
            case 7: return Collection;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static RemoveAllValue<TCollection, TValue> __New()
    {
        return new RemoveAllValue<TCollection, TValue>();
    }
}

/// <summary>
/// Wrapper for the runtime RemoveAt node over a non-generic IList. It takes an int index and the
/// collection, adds two impulse slots, and has no outputs of its own.
/// </summary>
[Grouping("Core.Collections.RemoveAt")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class RemoveAt<TCollection> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TCollection : IList
{
    public SyncRef<INodeOperation> OnRemoved;

    public SyncRef<INodeOperation> OnFail;

    // Position input, read from an int value output rather than an object output.
    public SyncRef<INodeValueOutput<int>> Index;

    public SyncRef<INodeObjectOutput<TCollection>> Collection;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAt<TCollection>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAt<TCollection> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAt<TCollection> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAt<TCollection>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAt<TCollection> removeAt)
        {
            TypedNodeInstance = removeAt;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAt<TCollection>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // There is no NodeOutputCount override in this class, so the output count is the base count
    // alone.
    public override int NodeInputCount => base.NodeInputCount + 2;

    public override int NodeImpulseCount => base.NodeImpulseCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Index at 0 and Collection at 1, the same order as sync members 5 and 6.
        switch (index)
        {
            case 0: return Index;
            case 1: return Collection;
            default:
                // Moves past both owned inputs. An incoming 5 leaves as 3.
                index -= 2;
                return null;
        }
    }

    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        ISyncRef impulse = base.GetImpulseInternal(ref index);
        if (impulse != null)
        {
            return impulse;
        }
        // OnRemoved at 0 and OnFail at 1, matching NodeImpulseCount's increase of two.
        switch (index)
        {
            case 0: return OnRemoved;
            case 1: return OnFail;
            default:
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "RemoveAt";

    protected override void InitializeSyncMembers()
    {
        // The base is initialized first, then the four references this class adds, all starting
        // empty.
        base.InitializeSyncMembers();
        OnRemoved = new SyncRef<INodeOperation>();
        OnFail = new SyncRef<INodeOperation>();
        Index = new SyncRef<INodeValueOutput<int>>();
        Collection = new SyncRef<INodeObjectOutput<TCollection>>();
    }

    // Seven members numbered 0 to 6; there is no output field to take a slot. Index 7 and above
    // throw ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return base.persistent;
            case 1: return base.updateOrder;
            case 2: return base.EnabledField;
            case 3: return OnRemoved;
            case 4: return OnFail;
            case 5: return Index;
            case 6: return Collection;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Factory for this non-generic-list variant. The two-parameter RemoveAt has its own.
    public static RemoveAt<TCollection> __New()
    {
        return new RemoveAt<TCollection>();
    }
}

/// <summary>
/// RemoveAt for collections implementing IList&lt;TValue&gt;. It has the same members, counts and
/// indices as the single-parameter class and differs only in the constraint and in the runtime node
/// it wraps.
/// </summary>
[Grouping("Core.Collections.RemoveAt")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class RemoveAt<TCollection, TValue> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TCollection : IList<TValue>
{
    public SyncRef<INodeOperation> OnRemoved;

    public SyncRef<INodeOperation> OnFail;

    // Int position input, identical in kind to the one on the IList variant.
    public SyncRef<INodeValueOutput<int>> Index;

    public SyncRef<INodeObjectOutput<TCollection>> Collection;

    // Closed over both type arguments, so each TValue maps to its own runtime node type.
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAt<TCollection, TValue>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAt<TCollection, TValue> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAt<TCollection, TValue> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAt<TCollection, TValue>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAt<TCollection, TValue> removeAt)
        {
            TypedNodeInstance = removeAt;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveAt<TCollection, TValue>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Two inputs and two impulses, with no outputs added.
    public override int NodeInputCount => base.NodeInputCount + 2;

    public override int NodeImpulseCount => base.NodeImpulseCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Index before Collection, keeping the same order as GetSyncMember.
        switch (index)
        {
            case 0: return Index;
            case 1: return Collection;
            default:
                // Subtracts the two inputs this class owns before returning null.
                index -= 2;
                return null;
        }
    }

    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        ISyncRef impulse = base.GetImpulseInternal(ref index);
        if (impulse != null)
        {
            return impulse;
        }
        // Impulse 0 is OnRemoved and impulse 1 is OnFail.
        switch (index)
        {
            case 0: return OnRemoved;
            case 1: return OnFail;
            default:
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "RemoveAt";

    // Runs the base setup before creating this class's four references.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        OnRemoved = new SyncRef<INodeOperation>();
        OnFail = new SyncRef<INodeOperation>();
        Index = new SyncRef<INodeValueOutput<int>>();
        Collection = new SyncRef<INodeObjectOutput<TCollection>>();
    }

    // Numbering is identical to the IList variant: impulses at 3 and 4, Index at 5, Collection at
    // 6.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return base.persistent;
            case 1: return base.updateOrder;
            case 2: return base.EnabledField;
            case 3: return OnRemoved;
            case 4: return OnFail;
            case 5: return Index;
            case 6: return Collection;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static RemoveAt<TCollection, TValue> __New()
    {
        return new RemoveAt<TCollection, TValue>();
    }
}

/// <summary>
/// Wrapper for the runtime RemoveKey node on a dictionary. It takes a key from an object output
/// plus the dictionary, and adds three impulse slots, one of them named for a key that does not
/// exist.
/// </summary>
[Grouping("Core.Collections.RemoveKey")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class RemoveObjectKey<TDictionary, TKey, TValue> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TDictionary : IDictionary<TKey, TValue>
{
    public SyncRef<INodeOperation> OnRemoved;

    // Middle impulse slot, between OnRemoved and OnFail, at impulse index 1 and sync member index
    // 4.
    public SyncRef<INodeOperation> OnDoesNotExist;

    public SyncRef<INodeOperation> OnFail;

    // Key read from an object output of TKey. TValue appears only in the dictionary constraint and
    // the runtime node type.
    public SyncRef<INodeObjectOutput<TKey>> Key;

    // Dictionary input. Its type is TDictionary even though the field is named Collection like the
    // other wrappers'.
    public SyncRef<INodeObjectOutput<TDictionary>> Collection;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveObjectKey<TDictionary, TKey, TValue>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveObjectKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveObjectKey<TDictionary, TKey, TValue> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveObjectKey<TDictionary, TKey, TValue>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveObjectKey<TDictionary, TKey, TValue> removeObjectKey)
        {
            TypedNodeInstance = removeObjectKey;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveObjectKey<TDictionary, TKey, TValue>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Two inputs: the key and the dictionary.
    public override int NodeInputCount => base.NodeInputCount + 2;

    // Three impulses, the only wrapper in this group with more than two, so the switch in
    // GetImpulseInternal has three cases.
    public override int NodeImpulseCount => base.NodeImpulseCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
            // Key at 0 and Collection at 1, the same relative order as sync members 6 and 7.
            case 0: return Key;
            case 1: return Collection;
            default:
                index -= 2;
                return null;
        }
    }

    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        ISyncRef impulse = base.GetImpulseInternal(ref index);
        if (impulse != null)
        {
            return impulse;
        }
        // OnRemoved at 0, OnDoesNotExist at 1 and OnFail at 2.
        switch (index)
        {
            case 0: return OnRemoved;
            case 1: return OnDoesNotExist;
            case 2: return OnFail;
            default:
                // Subtracts all three owned impulse slots. An incoming 4 leaves as 1, with null
                // returned.
                index -= 3;
                return null;
        }
    }

    public override string NodeName => "RemoveKey";

    protected override void InitializeSyncMembers()
    {
        // The base members come first, then the three impulse references and the two inputs, in
        // the order GetSyncMember numbers them.
        base.InitializeSyncMembers();
        OnRemoved = new SyncRef<INodeOperation>();
        OnDoesNotExist = new SyncRef<INodeOperation>();
        OnFail = new SyncRef<INodeOperation>();
        Key = new SyncRef<INodeObjectOutput<TKey>>();
        Collection = new SyncRef<INodeObjectOutput<TDictionary>>();
    }

    // Eight members: base at 0 to 2, impulses at 3 to 5, Key at 6 and Collection at 7. For
    // example, 4 returns OnDoesNotExist and 8 throws.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return base.persistent;
            case 1: return base.updateOrder;
            case 2: return base.EnabledField;
            case 3: return OnRemoved;
            case 4: return OnDoesNotExist;
            case 5: return OnFail;
            case 6: return Key;
            case 7: return Collection;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Creates the wrapper component only. The runtime node is still made by Instantiate.
    public static RemoveObjectKey<TDictionary, TKey, TValue> __New()
    {
        return new RemoveObjectKey<TDictionary, TKey, TValue>();
    }
}
