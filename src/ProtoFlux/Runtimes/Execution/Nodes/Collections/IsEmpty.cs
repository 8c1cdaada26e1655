/*
 * Declares two component variants of a ProtoFlux function node that outputs a bool from a single
 * collection input. The one-parameter version accepts any non-generic ICollection. The
 * two-parameter version accepts ICollection<TValue>, where TValue appears only in the constraint
 * and in the runtime node type it pairs with. Both hold at most one runtime node, reject a second
 * Instantiate, and expose Collection as their only input and as sync member 3.
 */
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Collections;
using System.Collections.Generic;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Collections")]
[Grouping("Core.Collections.IsEmpty")]
public class IsEmpty<TCollection> : ValueFunctionNode<ExecutionContext, bool> where TCollection : ICollection
{
    public SyncRef<INodeObjectOutput<TCollection>> Collection;
	
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsEmpty<TCollection>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsEmpty<TCollection> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		// Throws until ClearInstance has reset the held node to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsEmpty<TCollection> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsEmpty<TCollection>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Adopts an existing runtime node in place of any held one; a wrong type throws and changes
	/// nothing.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
    {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsEmpty<TCollection> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsEmpty<TCollection>));
	}

	public override void ClearInstance()
    {
		TypedNodeInstance = null;
	}
	
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		{
			if (base.GetInputInternal(ref index) is { } isyncRef)
			{
				return isyncRef;
			}
		}
		// With one input, only index 0 maps to Collection. Any other index is reduced by 1, so 2
		// becomes 1, and null is returned.
		if (index == 0)
		{
			return Collection;
		}
		index -= 1;
		return null;
	}


	public override string NodeName => "IsEmpty";
	
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
    }

    /// <summary>
    /// Collection sits at 3 after the three inherited members; 4 or more throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Collection,
		_ => throw new ArgumentOutOfRangeException()
    };
	
	/// <summary>
	/// Returns a fresh component with no runtime node attached.
	/// </summary>
	public static IsEmpty<TCollection> __New() => new IsEmpty<TCollection>();
}

[Category("ProtoFlux/Runtimes/Execution/Nodes/Collections")]
[Grouping("Core.Collections.IsEmpty")]
public class IsEmpty<TCollection, TValue> : ValueFunctionNode<ExecutionContext, bool> where TCollection : ICollection<TValue>
{
    /// <summary>
    /// Same reference type as the non-generic variant; only the constraint on TCollection differs.
    /// </summary>
    public SyncRef<INodeObjectOutput<TCollection>> Collection;
	
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsEmpty<TCollection, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsEmpty<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		// A second call without ClearInstance throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsEmpty<TCollection, TValue> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsEmpty<TCollection, TValue>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
    {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsEmpty<TCollection, TValue> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.IsEmpty<TCollection, TValue>));
	}

	public override void ClearInstance()
    {
		TypedNodeInstance = null;
	}
	
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		{
			if (base.GetInputInternal(ref index) is { } isyncRef)
			{
				return isyncRef;
			}
		}
		// Same single-input scheme: only 0 is Collection, and other indices drop by 1.
		if (index == 0)
		{
			return Collection;
		}
		index -= 1;
		return null;
	}


	public override string NodeName => "IsEmpty";
	
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
    }

    /// <summary>
    /// The order matches the non-generic variant, so index 3 is Collection in both.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Collection,
		_ => throw new ArgumentOutOfRangeException()
    };
	
	public static IsEmpty<TCollection, TValue> __New() => new IsEmpty<TCollection, TValue>();
}
