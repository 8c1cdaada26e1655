/*
 * Wraps seven runtime collection nodes (contains, two counts, indexed get and keyed dictionary
 * lookups) as engine-side node components. Each class holds the wiring for its inputs in sync
 * references, creates or adopts exactly one typed runtime node, and hands that node out through
 * NodeInstance. Input wiring is resolved by a shared positional scheme: the base class answers
 * first in GetInputInternal, then the class maps the remaining index onto its own references in
 * declaration order. GetSyncMember uses a second, absolute numbering in which three base members
 * always take slots 0 to 2 and the class's own references follow.
 */
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoFlux.Runtimes.Execution.Nodes;
using System.Runtime.CompilerServices;
using CollectionNodes = ProtoFlux.Runtimes.Execution.Nodes.Collections;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

/// <summary>
/// Marked for blittable generic types, matching the unmanaged constraint on TValue that lets the
/// searched value come from a value output instead of an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Blittables)]
[Grouping("Core.Collections.Contains")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class ContainsValue<TCollection, TValue> : ValueFunctionNode<ExecutionContext, bool> where TCollection : ICollection<TValue> where TValue : unmanaged
{
    // Connection to the node producing the collection to search; it stays null until wired, and it
    // is created in InitializeSyncMembers, not here.
    public SyncRef<INodeObjectOutput<TCollection>> Collection;

    // TValue is unmanaged, so the searched value is wired from a value output rather than an
    // object output.
    public SyncRef<INodeValueOutput<TValue>> Value;

    // Type of the runtime node this component stands for; it must stay consistent with the type
    // that Instantiate creates and AssociateInstanceInternal accepts.
    public override Type NodeType => typeof(CollectionNodes.ContainsValue<TCollection, TValue>);

    public CollectionNodes.ContainsValue<TCollection, TValue> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Adds this class's two inputs to the base count; it has to agree with the cases handled in
    // GetInputInternal, or indices past the base inputs will resolve to the wrong reference or to
    // null.
    public override int NodeInputCount => base.NodeInputCount + 2;

    public override string NodeName => "Contains";

    // Creates the runtime node once and keeps it; a second call throws until ClearInstance sets
    // TypedNodeInstance back to null.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        CollectionNodes.ContainsValue<TCollection, TValue> instance = new CollectionNodes.ContainsValue<TCollection, TValue>();
        TypedNodeInstance = instance;
        // The instance is stored before the cast, so TypedNodeInstance is set even when N cannot
        // hold it and null is returned.
        return instance as N;
    }

    // Adopts an existing runtime node instead of creating one; only the exact generic node type is
    // accepted, so a node built with other type arguments fails here.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is CollectionNodes.ContainsValue<TCollection, TValue> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // Reached for a null node as well, because the pattern match does not match null.
        throw new ArgumentException("Node instance is not of type " + typeof(CollectionNodes.ContainsValue<TCollection, TValue>));
    }

    // Drops the link to the runtime node so Instantiate can run again; the sync references and
    // their wiring stay as they are.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Resolves an input by position across the class chain; base inputs are checked first and this
    // class's own inputs come after them.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Once the base returns null, index counts from this class's first input: 0 is Collection
        // and 1 is Value.
        switch (index)
        {
            case 0:
                return Collection;
            case 1:
                return Value;
            // Out of range here, the two own inputs are subtracted so a caller further up the
            // chain sees an index relative to what follows; for example an index of 3 at this
            // point leaves 1.
            default:
                index -= 2;
                return null;
        }
    }

    // The base members must be set up first, and both references are created fresh, so any wiring
    // they held before is not carried over.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Collection = new SyncRef<INodeObjectOutput<TCollection>>();
        Value = new SyncRef<INodeValueOutput<TValue>>();
    }

    // Numbers the synchronized members absolutely: slots 0 to 2 are the base's persistent,
    // updateOrder and EnabledField, and this class's references come next in declaration order.
    // Any other index throws ArgumentOutOfRangeException, so adding a field means adding a case
    // here.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Collection,
            4 => Value,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}

/// <summary>
/// Counts a collection typed only by the non-generic ICollection; it shares its name and grouping
/// with the two-parameter Count below, which takes ICollection&lt;TValue&gt; instead.
/// </summary>
[Grouping("Core.Collections.Count")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class Count<TCollection> : ValueFunctionNode<ExecutionContext, int> where TCollection : ICollection
{
    // The only input of this node; it comes from an object output because the collection is a
    // reference to an object.
    public SyncRef<INodeObjectOutput<TCollection>> Collection;

    public override Type NodeType => typeof(CollectionNodes.Count<TCollection>);

    public CollectionNodes.Count<TCollection> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // One input is added above the base count, matching the single index-0 case in
    // GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 1;

    public override string NodeName => "Count";

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        CollectionNodes.Count<TCollection> instance = new CollectionNodes.Count<TCollection>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is CollectionNodes.Count<TCollection> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(CollectionNodes.Count<TCollection>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Index 0 after the base inputs is Collection; anything else is moved past this class's
        // one input.
        if (index == 0)
        {
            return Collection;
        }
        // With a single input, an index of 2 at this point becomes 1 for the caller.
        index -= 1;
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Collection = new SyncRef<INodeObjectOutput<TCollection>>();
    }

    // Only four slots exist here: three base members and Collection, so index 4 and above throws.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Collection,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}

/// <summary>
/// Same node name and grouping as the non-generic Count, but the collection is constrained to
/// ICollection&lt;TValue&gt;, so TValue is part of both the component type and the runtime node
/// type.
/// </summary>
[Grouping("Core.Collections.Count")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class Count<TCollection, TValue> : ValueFunctionNode<ExecutionContext, int> where TCollection : ICollection<TValue>
{
    // TValue does not show up in any input; it only appears in the collection's constraint and in
    // the runtime node's type arguments.
    public SyncRef<INodeObjectOutput<TCollection>> Collection;

    public override Type NodeType => typeof(CollectionNodes.Count<TCollection, TValue>);

    public CollectionNodes.Count<TCollection, TValue> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // A single input again, kept consistent with GetInputInternal and with slot 3 in
    // GetSyncMember.
    public override int NodeInputCount => base.NodeInputCount + 1;

    public override string NodeName => "Count";

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        CollectionNodes.Count<TCollection, TValue> instance = new CollectionNodes.Count<TCollection, TValue>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is CollectionNodes.Count<TCollection, TValue> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(CollectionNodes.Count<TCollection, TValue>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Same resolution as the non-generic Count: Collection at relative index 0, otherwise one
    // position is subtracted.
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
        index -= 1;
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Collection = new SyncRef<INodeObjectOutput<TCollection>>();
    }

    // Same layout as the other Count: base members in slots 0 to 2 and Collection in slot 3.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Collection,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}

/// <summary>
/// Indexed read from an IList&lt;TValue&gt; whose element type is unconstrained, so the result is
/// produced as an object output rather than a value output.
/// </summary>
[Grouping("Core.Collections.GetAt")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class GetAtObject<TCollection, TValue> : ObjectFunctionNode<ExecutionContext, TValue> where TCollection : IList<TValue>
{
    public SyncRef<INodeObjectOutput<TCollection>> Collection;

    // The position comes from an int value output; this component does not check its range.
    public SyncRef<INodeValueOutput<int>> Index;

    public override Type NodeType => typeof(CollectionNodes.GetAtObject<TCollection, TValue>);

    public CollectionNodes.GetAtObject<TCollection, TValue> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override int NodeInputCount => base.NodeInputCount + 2;

    // Shares its display name with GetAtValue; the two differ only in whether the element type is
    // unmanaged.
    public override string NodeName => "[i]";

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        CollectionNodes.GetAtObject<TCollection, TValue> instance = new CollectionNodes.GetAtObject<TCollection, TValue>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is CollectionNodes.GetAtObject<TCollection, TValue> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(CollectionNodes.GetAtObject<TCollection, TValue>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Collection resolves at relative index 0 and Index at 1; beyond that two positions are
    // subtracted.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
            case 0:
                return Collection;
            case 1:
                return Index;
            default:
                index -= 2;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Collection = new SyncRef<INodeObjectOutput<TCollection>>();
        Index = new SyncRef<INodeValueOutput<int>>();
    }

    // Collection sits in slot 3 and Index in slot 4, after the three base members.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Collection,
            4 => Index,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}

/// <summary>
/// The unmanaged counterpart of GetAtObject: the element is returned from a value function node,
/// and the class carries the blittable marker.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Blittables)]
[Grouping("Core.Collections.GetAt")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class GetAtValue<TCollection, TValue> : ValueFunctionNode<ExecutionContext, TValue> where TCollection : IList<TValue> where TValue : unmanaged
{
    public SyncRef<INodeObjectOutput<TCollection>> Collection;

    // Same int position input as GetAtObject, wired from a value output.
    public SyncRef<INodeValueOutput<int>> Index;

    public override Type NodeType => typeof(CollectionNodes.GetAtValue<TCollection, TValue>);

    public CollectionNodes.GetAtValue<TCollection, TValue> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override int NodeInputCount => base.NodeInputCount + 2;

    public override string NodeName => "[i]";

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        CollectionNodes.GetAtValue<TCollection, TValue> instance = new CollectionNodes.GetAtValue<TCollection, TValue>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is CollectionNodes.GetAtValue<TCollection, TValue> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(CollectionNodes.GetAtValue<TCollection, TValue>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Same two-input layout as GetAtObject, so code that walks either node's inputs can rely on
    // the same positions.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
            case 0:
                return Collection;
            case 1:
                return Index;
            default:
                index -= 2;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Collection = new SyncRef<INodeObjectOutput<TCollection>>();
        Index = new SyncRef<INodeValueOutput<int>>();
    }

    // Slots match GetAtObject: Collection is 3 and Index is 4.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Collection,
            4 => Index,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}

/// <summary>
/// Dictionary lookup where neither key nor value is constrained, so both the key input and the
/// result are object-typed.
/// </summary>
[Grouping("Core.Collections.GetKey")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class GetObjectWithObjectKey<TDictionary, TKey, TValue> : ObjectFunctionNode<ExecutionContext, TValue> where TDictionary : IDictionary<TKey, TValue>
{
    public SyncRef<INodeObjectOutput<TDictionary>> Dictionary;

    // The key is wired from an object output because TKey has no unmanaged constraint here.
    public SyncRef<INodeObjectOutput<TKey>> Key;

    public override Type NodeType => typeof(CollectionNodes.GetObjectWithObjectKey<TDictionary, TKey, TValue>);

    public CollectionNodes.GetObjectWithObjectKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override int NodeInputCount => base.NodeInputCount + 2;

    public override string NodeName => "[key]";

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        CollectionNodes.GetObjectWithObjectKey<TDictionary, TKey, TValue> instance = new CollectionNodes.GetObjectWithObjectKey<TDictionary, TKey, TValue>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is CollectionNodes.GetObjectWithObjectKey<TDictionary, TKey, TValue> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(CollectionNodes.GetObjectWithObjectKey<TDictionary, TKey, TValue>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Dictionary resolves at relative index 0 and Key at 1, following the same scheme as the list
    // nodes.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
            case 0:
                return Dictionary;
            case 1:
                return Key;
            default:
                index -= 2;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Dictionary = new SyncRef<INodeObjectOutput<TDictionary>>();
        Key = new SyncRef<INodeObjectOutput<TKey>>();
    }

    // Dictionary takes slot 3 and Key takes slot 4.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Dictionary,
            4 => Key,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}

/// <summary>
/// Differs from GetObjectWithObjectKey only in the key: TKey is unmanaged and comes from a value
/// output, while the result stays an object.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Blittables)]
[Grouping("Core.Collections.GetKey")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class GetObjectWithValueKey<TDictionary, TKey, TValue> : ObjectFunctionNode<ExecutionContext, TValue> where TDictionary : IDictionary<TKey, TValue> where TKey : unmanaged
{
    public SyncRef<INodeObjectOutput<TDictionary>> Dictionary;

    // The key input uses a value output, which is allowed because of the unmanaged constraint on
    // TKey.
    public SyncRef<INodeValueOutput<TKey>> Key;

    public override Type NodeType => typeof(CollectionNodes.GetObjectWithValueKey<TDictionary, TKey, TValue>);

    public CollectionNodes.GetObjectWithValueKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override int NodeInputCount => base.NodeInputCount + 2;

    public override string NodeName => "[key]";

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        CollectionNodes.GetObjectWithValueKey<TDictionary, TKey, TValue> instance = new CollectionNodes.GetObjectWithValueKey<TDictionary, TKey, TValue>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is CollectionNodes.GetObjectWithValueKey<TDictionary, TKey, TValue> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(CollectionNodes.GetObjectWithValueKey<TDictionary, TKey, TValue>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Input positions are the same as in the other keyed lookups, so the switching between key
    // kinds does not move any index.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
            case 0:
                return Dictionary;
            case 1:
                return Key;
            default:
                index -= 2;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Dictionary = new SyncRef<INodeObjectOutput<TDictionary>>();
        Key = new SyncRef<INodeValueOutput<TKey>>();
    }

    // Slot numbering stays the same as in the object-key variant.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Dictionary,
            4 => Key,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}

/// <summary>
/// The result value is unmanaged and produced by a value function node, while the key stays
/// object-typed; this is the reverse of GetObjectWithValueKey.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Blittables)]
[Grouping("Core.Collections.GetKey")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class GetValueWithObjectKey<TDictionary, TKey, TValue> : ValueFunctionNode<ExecutionContext, TValue> where TDictionary : IDictionary<TKey, TValue> where TValue : unmanaged
{
    public SyncRef<INodeObjectOutput<TDictionary>> Dictionary;

    // Object-typed key, as in GetObjectWithObjectKey, since only TValue is constrained to be
    // unmanaged here.
    public SyncRef<INodeObjectOutput<TKey>> Key;

    public override Type NodeType => typeof(CollectionNodes.GetValueWithObjectKey<TDictionary, TKey, TValue>);

    public CollectionNodes.GetValueWithObjectKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override int NodeInputCount => base.NodeInputCount + 2;

    public override string NodeName => "[key]";

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        CollectionNodes.GetValueWithObjectKey<TDictionary, TKey, TValue> instance = new CollectionNodes.GetValueWithObjectKey<TDictionary, TKey, TValue>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is CollectionNodes.GetValueWithObjectKey<TDictionary, TKey, TValue> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(CollectionNodes.GetValueWithObjectKey<TDictionary, TKey, TValue>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Dictionary is at relative index 0 and Key at 1; indices past them have two subtracted before
    // returning null.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
            case 0:
                return Dictionary;
            case 1:
                return Key;
            default:
                index -= 2;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Dictionary = new SyncRef<INodeObjectOutput<TDictionary>>();
        Key = new SyncRef<INodeObjectOutput<TKey>>();
    }

    // Dictionary in slot 3 and Key in slot 4, following the three base members like every class
    // here.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Dictionary,
            4 => Key,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}
