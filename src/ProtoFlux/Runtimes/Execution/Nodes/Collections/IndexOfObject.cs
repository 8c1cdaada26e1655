/*
 * Declares two component variants of a ProtoFlux function node that outputs an int from a list
 * input and an element input. IndexOfObject accepts any element type and reads it through an
 * object output. IndexOfValue restricts TValue to unmanaged types and reads it through a value
 * output. Otherwise both follow the same lifecycle: each creates or adopts one matching runtime
 * node, reports its two inputs after the base class's, and lists its sync members in a fixed
 * order.
 */
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Collections.Generic;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Collections")]
[Grouping("Core.Collections.IndexOf")]
public class IndexOfObject<TCollection, TValue> : ValueFunctionNode<ExecutionContext, int> where TCollection : IList<TValue>
{
    /// <summary>
    /// Holds a reference to the node supplying the list, not the list itself.
    /// </summary>
    public SyncRef<INodeObjectOutput<TCollection>> Collection;

    /// <summary>
    /// This is an object output, so TValue may be a reference type here, unlike Value in
    /// IndexOfValue.
    /// </summary>
    public SyncRef<INodeObjectOutput<TValue>> Value;
	
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IndexOfObject<TCollection, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IndexOfObject<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		// Throws on a second call until ClearInstance resets TypedNodeInstance to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IndexOfObject<TCollection, TValue> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IndexOfObject<TCollection, TValue>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
    {
		// Replaces any current instance. A mismatched node throws and leaves the old one in place.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IndexOfObject<TCollection, TValue> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IndexOfObject<TCollection, TValue>));
	}

	public override void ClearInstance()
    {
		TypedNodeInstance = null;
	}
	
	/// <summary>
	/// The 2 must stay in step with the two cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		{
			if (base.GetInputInternal(ref index) is { } isyncRef)
			{
				return isyncRef;
			}
		}
		// 0 and 1 pick this class's inputs. A larger index is reduced by 2, so 5 becomes 3, and
		// null is returned for anything counting past them.
		switch (index)
		{
			case 0:
				return Collection;
			case 1:
				return Value;
		}
		index -= 2;
		return null;
	}


	public override string NodeName => "IndexOf";
	
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
		Value = new SyncRef<INodeObjectOutput<TValue>>();
    }

    /// <summary>
    /// This order fixes which member each index names: 3 is Collection and 4 is Value.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Collection,
		4 => Value,
		_ => throw new ArgumentOutOfRangeException()
    };
	
	public static IndexOfObject<TCollection, TValue> __New() => new IndexOfObject<TCollection, TValue>();
}

[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Collections")]
[Grouping("Core.Collections.IndexOf")]
public class IndexOfValue<TCollection, TValue> : ValueFunctionNode<ExecutionContext, int> where TCollection : IList<TValue> where TValue : unmanaged
{
    public SyncRef<INodeObjectOutput<TCollection>> Collection;
    
    /// <summary>
    /// A value output, matching the unmanaged constraint on TValue.
    /// </summary>
    public SyncRef<INodeValueOutput<TValue>> Value;
	
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IndexOfValue<TCollection, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IndexOfValue<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IndexOfValue<TCollection, TValue> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IndexOfValue<TCollection, TValue>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
    {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IndexOfValue<TCollection, TValue> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IndexOfValue<TCollection, TValue>));
	}

	/// <summary>
	/// After this, Instantiate may be called again to build a fresh runtime node.
	/// </summary>
	public override void ClearInstance()
    {
		TypedNodeInstance = null;
	}
	
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		{
			if (base.GetInputInternal(ref index) is { } isyncRef)
			{
				return isyncRef;
			}
		}
		switch (index)
		{
			case 0:
				return Collection;
			case 1:
				return Value;
		}
		index -= 2;
		return null;
	}


	public override string NodeName => "IndexOf";
	
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
		Value = new SyncRef<INodeValueOutput<TValue>>();
    }

    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Collection,
		4 => Value,
		_ => throw new ArgumentOutOfRangeException()
    };
	
	/// <summary>
	/// Returns a new component with no runtime node attached; Instantiate or
	/// AssociateInstanceInternal supplies one.
	/// </summary>
	public static IndexOfValue<TCollection, TValue> __New() => new IndexOfValue<TCollection, TValue>();
}
