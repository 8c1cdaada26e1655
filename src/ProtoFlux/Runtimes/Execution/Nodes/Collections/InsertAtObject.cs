/*
 * Declares two component variants of a ProtoFlux action node with three inputs (an element, an int
 * index and a list) and two outgoing impulse references, OnInserted and OnFail. InsertAtObject
 * reads the element through an object output. InsertAtValue restricts the element to unmanaged
 * types and reads it through a value output. Inputs and impulses are numbered separately, each
 * continuing after the base class's own, while GetSyncMember lists impulses before inputs in one
 * flat sequence. Each component holds at most one runtime node: Instantiate creates it,
 * AssociateInstanceInternal adopts it, and ClearInstance drops it.
 */
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Collections.Generic;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Collections")]
[Grouping("Core.Collections.InsertAt")]
public class InsertAtObject<TCollection, TValue> : ActionNode<ExecutionContext> where TCollection : IList<TValue>
{
    /// <summary>
    /// Impulse at position 0 of this class's impulses; OnFail follows at 1.
    /// </summary>
    public SyncRef<INodeOperation> OnInserted;
    
    public SyncRef<INodeOperation> OnFail;
    
    public SyncRef<INodeObjectOutput<TValue>> Element;
    
    /// <summary>
    /// Index is always an int value output, whatever the element type.
    /// </summary>
    public SyncRef<INodeValueOutput<int>> Index;
    
    public SyncRef<INodeObjectOutput<TCollection>> Collection;
	
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.InsertAtObject<TCollection, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.InsertAtObject<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.InsertAtObject<TCollection, TValue> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.InsertAtObject<TCollection, TValue>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
    {
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.InsertAtObject<TCollection, TValue> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.InsertAtObject<TCollection, TValue>));
	}

	public override void ClearInstance()
    {
		TypedNodeInstance = null;
	}
	
	/// <summary>
	/// Adds three inputs and two impulses to the base counts; these must match the cases in
	/// GetInputInternal and GetImpulseInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		{
			if (base.GetInputInternal(ref index) is { } isyncRef)
			{
				return isyncRef;
			}
		}
		// Input order is Element, Index, Collection. Index 4 falls through, becomes 1, and null is
		// returned.
		switch (index)
		{
			case 0:
				return Element;
			case 1:
				return Index;
			case 2:
				return Collection;
		}
		index -= 3;
		return null;
	}


	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		{
			if (base.GetImpulseInternal(ref index) is { } isyncRef)
			{
				return isyncRef;
			}
		}
		// Impulses follow the same scheme: 0 is OnInserted, 1 is OnFail, and a larger index is
		// reduced by 2 before null is returned.
		switch (index)
		{
			case 0:
				return OnInserted;
			case 1:
				return OnFail;
		}
		index -= 2;
		return null;
	}


	public override string NodeName => "InsertAt";
	
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnInserted = new SyncRef<INodeOperation>();
		OnFail = new SyncRef<INodeOperation>();
		Element = new SyncRef<INodeObjectOutput<TValue>>();
		Index = new SyncRef<INodeValueOutput<int>>();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
    }

    /// <summary>
    /// Here the impulses come first at 3 and 4, then Element, Index and Collection at 5 to 7. This
    /// differs from the input order in GetInputInternal.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => OnInserted,
        4 => OnFail,
        5 => Element,
        6 => Index,
        7 => Collection,
		_ => throw new ArgumentOutOfRangeException()
    };
	
	public static InsertAtObject<TCollection, TValue> __New() => new InsertAtObject<TCollection, TValue>();
}

[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Collections")]
[Grouping("Core.Collections.InsertAt")]
public class InsertAtValue<TCollection, TValue> : ActionNode<ExecutionContext> where TCollection : IList<TValue> where TValue : unmanaged
{
    public SyncRef<INodeOperation> OnInserted;
    
    public SyncRef<INodeOperation> OnFail;
    
    /// <summary>
    /// A value output for the element, since TValue is unmanaged in this variant.
    /// </summary>
    public SyncRef<INodeValueOutput<TValue>> Element;
    
    public SyncRef<INodeValueOutput<int>> Index;
    
    public SyncRef<INodeObjectOutput<TCollection>> Collection;
	
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.InsertAtValue<TCollection, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.InsertAtValue<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		// Throws if a runtime node is already held; ClearInstance must come first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.InsertAtValue<TCollection, TValue> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.InsertAtValue<TCollection, TValue>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
    {
		// A node of another type throws ArgumentException and the held instance stays as it was.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.InsertAtValue<TCollection, TValue> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.InsertAtValue<TCollection, TValue>));
	}

	public override void ClearInstance()
    {
		TypedNodeInstance = null;
	}
	
	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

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
				return Element;
			case 1:
				return Index;
			case 2:
				return Collection;
		}
		index -= 3;
		return null;
	}


	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		{
			if (base.GetImpulseInternal(ref index) is { } isyncRef)
			{
				return isyncRef;
			}
		}
		switch (index)
		{
			case 0:
				return OnInserted;
			case 1:
				return OnFail;
		}
		index -= 2;
		return null;
	}


	public override string NodeName => "InsertAt";
	
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnInserted = new SyncRef<INodeOperation>();
		OnFail = new SyncRef<INodeOperation>();
		Element = new SyncRef<INodeValueOutput<TValue>>();
		Index = new SyncRef<INodeValueOutput<int>>();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
    }

    /// <summary>
    /// Same flat order as InsertAtObject: impulses at 3 and 4, inputs at 5 to 7.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => OnInserted,
        4 => OnFail,
        5 => Element,
        6 => Index,
        7 => Collection,
		_ => throw new ArgumentOutOfRangeException()
    };
	
	/// <summary>
	/// Returns a component with no runtime node yet.
	/// </summary>
	public static InsertAtValue<TCollection, TValue> __New() => new InsertAtValue<TCollection, TValue>();
}
