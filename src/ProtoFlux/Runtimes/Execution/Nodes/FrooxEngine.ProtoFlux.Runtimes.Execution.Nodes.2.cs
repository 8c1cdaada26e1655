/*
 * Declares engine-side node classes that each wrap a runtime node type of the same name from
 * ProtoFlux.Runtimes.Execution.Nodes: for-each loops over enumerables or lists, a type lookup,
 * readers that turn a global reference into an output, and a two-way branch. Each concrete class
 * holds at most one runtime node in TypedNodeInstance. Instantiate or AssociateInstanceInternal
 * sets it, and ClearInstance drops it. Inputs, outputs, impulses and global references are found
 * by position: every Get...Internal lets its base class claim the index first, then maps what is
 * left to its own fields and subtracts its own count so a further class can continue. Each
 * GetSyncMember numbers the synced members in a fixed table that starts with the three inherited
 * ones.
 */
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

/// <summary>
/// Concrete for-each node that adds the Element output to the inputs and impulses inherited from
/// ForEach. The unmanaged constraint on TElement pairs with the NodeValueOutput used for Element,
/// whereas the object variant of the indexed loop below uses NodeObjectOutput with no constraint.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.GroupingAttribute("Core.ForEach")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class ForEachValue<TCollection, TElement> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ForEach<TCollection, TElement> where TCollection : global::System.Collections.Generic.IEnumerable<TElement> where TElement : unmanaged
{
	// Created in InitializeSyncMembers, so it is null before that runs. It is reported as this
	// class's only output slot and as sync member 9.
	public NodeValueOutput<TElement> Element;
	// Names the runtime node class this engine node stands for. Instantiate creates, and
	// AssociateInstanceInternal accepts, exactly this type or a subtype.
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ForEachValue<TCollection, TElement>);
		}
	}
	// Runtime node bound to this engine node. It is null before binding and after ClearInstance,
	// and only this class can set it.
	public global::ProtoFlux.Runtimes.Execution.Nodes.ForEachValue<TCollection, TElement> TypedNodeInstance
	{
		get;
		private set;
	}
	// Returns the same object as TypedNodeInstance through the untyped INode view, so it is null
	// whenever nothing is bound.
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	// Creates and binds a new runtime node once; a second call without ClearInstance in between
	// throws InvalidOperationException. The node is stored before the cast, so if N is not a type
	// the runtime node converts to, the call returns null but the instance stays bound.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ForEachValue<TCollection, TElement> forEachValue = new global::ProtoFlux.Runtimes.Execution.Nodes.ForEachValue<TCollection, TElement>();
		TypedNodeInstance = forEachValue;
		return forEachValue as N;
	}
	// Binds an existing runtime node instead of creating one. A null node, or one that is not this
	// runtime type, fails the cast and ends in ArgumentException. Unlike Instantiate, nothing
	// checks for an existing binding, so a matching node simply replaces it.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.ForEachValue<TCollection, TElement> forEachValue = node as global::ProtoFlux.Runtimes.Execution.Nodes.ForEachValue<TCollection, TElement>;
		if (forEachValue != null)
		{
			TypedNodeInstance = forEachValue;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ForEachValue<TCollection, TElement>)?.ToString());
	}
	// Unbinds the runtime node so that Instantiate may be called again; the node itself is not
	// touched here.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// One more than the base count, for Element; it must match the single extra slot that
	// GetOutputInternal maps.
	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}
	// The base claims the low indices first; ForEach adds no output mapping of its own, so a
	// leftover index of 0 is Element. Any higher index is reduced by 1 and returns null, leaving
	// the remainder for a derived class. For example, if the base reports no outputs, index 0
	// gives Element, and index 1 returns null with index set to 0.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		switch (index)
		{
		case 0:
			return Element;
		default:
			index -= 1;
			return null;
		}
	}
	public override string NodeName => "ForEach";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Element = new NodeValueOutput<TElement>();
	}
	// Positional table: 0 to 2 are the inherited members, 3 to 8 the ForEach fields in the order
	// the base InitializeSyncMembers creates them, and 9 is Element. Any other index throws
	// ArgumentOutOfRangeException. Inserting a member shifts every later number.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Collection, 
			4 => Reverse, 
			5 => LoopStart, 
			6 => LoopIteration, 
			7 => LoopFailed, 
			8 => LoopEnd, 
			9 => Element, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}
	// Static factory that returns an unbound engine node; TypedNodeInstance stays null until
	// Instantiate or AssociateInstanceInternal runs.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ForEachValue<TCollection, TElement> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ForEachValue<TCollection, TElement>();
	}
}

/// <summary>
/// Indexed loop over an IList with no constraint on the element type, so Element is an object
/// output. The Index output and the loop slots come from ForEachWithIndex. Unlike the value
/// variant, it carries no GenericTypesAttribute.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.ForEachWithIndex")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class ForEachWithIndexObject<TCollection, TElement> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndex<TCollection, TElement> where TCollection : global::System.Collections.Generic.IList<TElement>
{
	// Object output for the current element, created after the base members in
	// InitializeSyncMembers.
	public NodeObjectOutput<TElement> Element;
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexObject<TCollection, TElement>);
		}
	}
	public global::ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexObject<TCollection, TElement> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	// Same one-shot rule as the other nodes: it throws if already bound, and it binds even when
	// the cast to N yields null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexObject<TCollection, TElement> forEachWithIndexObject = new global::ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexObject<TCollection, TElement>();
		TypedNodeInstance = forEachWithIndexObject;
		return forEachWithIndexObject as N;
	}
	// Accepts only this runtime type; null or any other node throws ArgumentException, and a match
	// overwrites any current binding.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexObject<TCollection, TElement> forEachWithIndexObject = node as global::ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexObject<TCollection, TElement>;
		if (forEachWithIndexObject != null)
		{
			TypedNodeInstance = forEachWithIndexObject;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexObject<TCollection, TElement>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Counts Element on top of the base total. That total already includes Index from
	// ForEachWithIndex, so Index sits before Element in output order.
	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}
	// Worked case, assuming the classes above ForEachWithIndex report no outputs. Index 0 is
	// claimed by ForEachWithIndex as Index. Index 1 comes back null with index 0 and so maps to
	// Element. Index 2 is reduced twice, to 0, and returns null.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		switch (index)
		{
		case 0:
			return Element;
		default:
			index -= 1;
			return null;
		}
	}
	// Shares its display name with ForEachWithIndexValue; the two differ only in element typing.
	public override string NodeName => "ForEachWithIndex";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Element = new NodeObjectOutput<TElement>();
	}
	// Index (9) precedes Element (10) because the base InitializeSyncMembers creates Index before
	// this class creates Element. Other indices throw ArgumentOutOfRangeException.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Collection, 
			4 => Reverse, 
			5 => LoopStart, 
			6 => LoopIteration, 
			7 => LoopFailed, 
			8 => LoopEnd, 
			9 => Index, 
			10 => Element, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}
	// Returns a new engine node with no runtime instance bound.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexObject<TCollection, TElement> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexObject<TCollection, TElement>();
	}
}

/// <summary>
/// Value counterpart of ForEachWithIndexObject, with the same slots and numbering. TElement is
/// limited to unmanaged types and Element is a value output.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.GroupingAttribute("Core.ForEachWithIndex")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class ForEachWithIndexValue<TCollection, TElement> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndex<TCollection, TElement> where TCollection : global::System.Collections.Generic.IList<TElement> where TElement : unmanaged
{
	// Value output for the current element; it is the last output slot and sync member 10.
	public NodeValueOutput<TElement> Element;
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexValue<TCollection, TElement>);
		}
	}
	public global::ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexValue<TCollection, TElement> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	// Throws InvalidOperationException when already bound; otherwise it creates, stores and casts
	// the runtime node, returning null if N does not fit.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexValue<TCollection, TElement> forEachWithIndexValue = new global::ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexValue<TCollection, TElement>();
		TypedNodeInstance = forEachWithIndexValue;
		return forEachWithIndexValue as N;
	}
	// Binds a supplied runtime node of this exact family, replacing any current one; anything else
	// throws ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexValue<TCollection, TElement> forEachWithIndexValue = node as global::ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexValue<TCollection, TElement>;
		if (forEachWithIndexValue != null)
		{
			TypedNodeInstance = forEachWithIndexValue;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexValue<TCollection, TElement>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Index from the base plus Element from this class, so with no outputs above ForEachWithIndex
	// the total is 2.
	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}
	// Same chaining as the object variant: after ForEachWithIndex takes its slot for Index, a
	// leftover 0 is Element and higher indices drop by 1 and return null.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		switch (index)
		{
		case 0:
			return Element;
		default:
			index -= 1;
			return null;
		}
	}
	public override string NodeName => "ForEachWithIndex";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Element = new NodeValueOutput<TElement>();
	}
	// Same table as ForEachWithIndexObject. Only the element output type differs, not its
	// position.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Collection, 
			4 => Reverse, 
			5 => LoopStart, 
			6 => LoopIteration, 
			7 => LoopFailed, 
			8 => LoopEnd, 
			9 => Index, 
			10 => Element, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}
	// Factory for an unbound node; bind it before reading NodeInstance.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexValue<TCollection, TElement> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndexValue<TCollection, TElement>();
	}
}

/// <summary>
/// Shared layer for the indexed loops. It adds two inputs, four impulses and the Index output, and
/// it requires TCollection to be an IList of TElement. It has no TypedNodeInstance or GetSyncMember
/// of its own; the concrete subclasses supply the binding and the full sync-member table.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public abstract class ForEachWithIndex<TCollection, TElement> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TCollection : global::System.Collections.Generic.IList<TElement>
{
	// Reference to the node output that supplies the collection. It is input slot 0 of this class
	// and sync member 3 in the subclasses.
	public global::FrooxEngine.SyncRef<INodeObjectOutput<TCollection>> Collection;
	// Reference to a bool node output; it is input slot 1 of this class.
	public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> Reverse;
	// LoopStart and LoopIteration are typed as ISyncNodeOperation, while LoopFailed and LoopEnd
	// take any INodeOperation. The four fill impulse slots 0 to 3 in that order.
	public global::FrooxEngine.SyncRef<ISyncNodeOperation> LoopStart;
	public global::FrooxEngine.SyncRef<ISyncNodeOperation> LoopIteration;
	public global::FrooxEngine.SyncRef<INodeOperation> LoopFailed;
	public global::FrooxEngine.SyncRef<INodeOperation> LoopEnd;
	// Int value output. It is this class's only output slot and comes before any output a subclass
	// adds.
	public NodeValueOutput<int> Index;
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ForEachWithIndex<TCollection, TElement>);
		}
	}
	// Two more than the base, matching the Collection and Reverse cases in GetInputInternal.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 2;
		}
	}
	// Adds the one slot for Index; subclasses add theirs on top of this total.
	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}
	// Four more than the base, matching the four impulse cases.
	public override int NodeImpulseCount
	{
		get
		{
			return base.NodeImpulseCount + 4;
		}
	}
	// The base claims indices first. Example, if ActionNode reported no inputs: 0 gives
	// Collection, 1 gives Reverse, and 5 returns null with index reduced to 3 for a subclass.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Collection;
		case 1:
			return Reverse;
		default:
			index -= 2;
			return null;
		}
	}
	// Maps the leftover index 0 to Index. Anything higher is reduced by 1 so a subclass output,
	// such as Element, starts again at 0.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		switch (index)
		{
		case 0:
			return Index;
		default:
			index -= 1;
			return null;
		}
	}
	// With no base impulses, index 3 gives LoopEnd, and index 6 returns null with index reduced to
	// 2.
	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
		case 0:
			return LoopStart;
		case 1:
			return LoopIteration;
		case 2:
			return LoopFailed;
		case 3:
			return LoopEnd;
		default:
			index -= 4;
			return null;
		}
	}
	public override string NodeName => "ForEachWithIndex";
	// Calls the base first, then creates the members in the order that the subclasses'
	// GetSyncMember numbers them, 3 through 9.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Collection = new global::FrooxEngine.SyncRef<INodeObjectOutput<TCollection>>();
		Reverse = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
		LoopStart = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
		LoopIteration = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
		LoopFailed = new global::FrooxEngine.SyncRef<INodeOperation>();
		LoopEnd = new global::FrooxEngine.SyncRef<INodeOperation>();
		Index = new NodeValueOutput<int>();
	}
}

/// <summary>
/// Same inputs and impulses as ForEachWithIndex, but over any IEnumerable and without an Index
/// output. It overrides neither the output count nor the output mapping, leaving output slots to
/// subclasses such as ForEachValue.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public abstract class ForEach<TCollection, TElement> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TCollection : global::System.Collections.Generic.IEnumerable<TElement>
{
	// Collection reference typed by IEnumerable; it is input slot 0 and sync member 3 in
	// subclasses.
	public global::FrooxEngine.SyncRef<INodeObjectOutput<TCollection>> Collection;
	public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> Reverse;
	public global::FrooxEngine.SyncRef<ISyncNodeOperation> LoopStart;
	public global::FrooxEngine.SyncRef<ISyncNodeOperation> LoopIteration;
	public global::FrooxEngine.SyncRef<INodeOperation> LoopFailed;
	public global::FrooxEngine.SyncRef<INodeOperation> LoopEnd;
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ForEach<TCollection, TElement>);
		}
	}
	// Two more than the base, one each for Collection and Reverse.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 2;
		}
	}
	public override int NodeImpulseCount
	{
		get
		{
			return base.NodeImpulseCount + 4;
		}
	}
	// If the base claims nothing, 0 gives Collection and 1 gives Reverse. Higher indices drop by 2
	// and return null.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Collection;
		case 1:
			return Reverse;
		default:
			index -= 2;
			return null;
		}
	}
	// Impulse slots 0 to 3 are LoopStart, LoopIteration, LoopFailed and LoopEnd. Index 4 returns
	// null with index 0 left for a subclass.
	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
		case 0:
			return LoopStart;
		case 1:
			return LoopIteration;
		case 2:
			return LoopFailed;
		case 3:
			return LoopEnd;
		default:
			index -= 4;
			return null;
		}
	}
	public override string NodeName => "ForEach";
	// Creation order sets the subclass sync numbering 3 to 8; a subclass must create its own
	// members after calling this.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Collection = new global::FrooxEngine.SyncRef<INodeObjectOutput<TCollection>>();
		Reverse = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
		LoopStart = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
		LoopIteration = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
		LoopFailed = new global::FrooxEngine.SyncRef<INodeOperation>();
		LoopEnd = new global::FrooxEngine.SyncRef<INodeOperation>();
	}
}

/// <summary>
/// Function node with one object input whose result type is System.Type, carried by the output
/// inherited from ObjectFunctionNode.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
public class GetType : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.Type>
{
	// Reference to the output that supplies the object; it is input slot 0 of this class and sync
	// member 3.
	public global::FrooxEngine.SyncRef<INodeObjectOutput<object>> Object;
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.GetType);
		}
	}
	public global::ProtoFlux.Runtimes.Execution.Nodes.GetType TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	// One-shot binding: it throws if a runtime node is already held, and returns null rather than
	// throwing when N does not fit.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.GetType type = new global::ProtoFlux.Runtimes.Execution.Nodes.GetType();
		TypedNodeInstance = type;
		return type as N;
	}
	// Requires this runtime type; a mismatch or null throws ArgumentException, and a match
	// overwrites any existing binding.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.GetType type = node as global::ProtoFlux.Runtimes.Execution.Nodes.GetType;
		if (type != null)
		{
			TypedNodeInstance = type;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.GetType)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// One extra input, for Object.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 1;
		}
	}
	// After the base, a leftover 0 is Object; anything else drops by 1 and returns null.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Object;
		default:
			index -= 1;
			return null;
		}
	}
	// Display name contains a space, unlike the class name.
	public override string NodeName => "Get Type";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Object = new global::FrooxEngine.SyncRef<INodeObjectOutput<object>>();
	}
	// Four entries: the three inherited members, then Object at 3; any other index throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Object, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.GetType __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.GetType();
	}
}

/// <summary>
/// Exposes the value behind Global as a function output and also implements IVariable. Global is a
/// global reference, not an input, so it is counted by NodeGlobalRefCount and mapped by
/// GetGlobalRefInternal rather than by the input methods.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.GlobalToOutput")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
public class GlobalToObjectOutput<T> : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>, IVariable<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IVariable<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>>
{
	// Reference to a global value proxy of the same T as the output.
	public global::FrooxEngine.SyncRef<IGlobalValueProxy<T>> Global;
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.GlobalToObjectOutput<T>);
		}
	}
	public global::ProtoFlux.Runtimes.Execution.Nodes.GlobalToObjectOutput<T> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	// Creates the runtime node once; call ClearInstance before instantiating again.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.GlobalToObjectOutput<T> globalToObjectOutput = new global::ProtoFlux.Runtimes.Execution.Nodes.GlobalToObjectOutput<T>();
		TypedNodeInstance = globalToObjectOutput;
		return globalToObjectOutput as N;
	}
	// Binds only this runtime type; anything else throws ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.GlobalToObjectOutput<T> globalToObjectOutput = node as global::ProtoFlux.Runtimes.Execution.Nodes.GlobalToObjectOutput<T>;
		if (globalToObjectOutput != null)
		{
			TypedNodeInstance = globalToObjectOutput;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.GlobalToObjectOutput<T>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Adds the one global slot for Global.
	public override int NodeGlobalRefCount
	{
		get
		{
			return base.NodeGlobalRefCount + 1;
		}
	}
	// After the base, a leftover 0 is Global. For example, with no base global references, index 1
	// returns null with index reduced to 0.
	protected override global::FrooxEngine.ISyncRef GetGlobalRefInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef globalRefInternal = base.GetGlobalRefInternal(ref index);
		if (globalRefInternal != null)
		{
			return globalRefInternal;
		}
		switch (index)
		{
		case 0:
			return Global;
		default:
			index -= 1;
			return null;
		}
	}
	// Same display name as GlobalToValueOutput; they are told apart by the object or value base
	// class.
	public override string NodeName => "Global To Output";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Global = new global::FrooxEngine.SyncRef<IGlobalValueProxy<T>>();
	}
	// Global is sync member 3, after the three inherited members.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Global, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.GlobalToObjectOutput<T> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.GlobalToObjectOutput<T>();
	}
}

/// <summary>
/// Value twin of GlobalToObjectOutput. It is limited to unmanaged T and built on ValueFunctionNode,
/// with the same single global slot.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.GroupingAttribute("Core.GlobalToOutput")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
public class GlobalToValueOutput<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>, IVariable<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IVariable<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>> where T : unmanaged
{
	// Proxy reference typed by the same unmanaged T as the value output.
	public global::FrooxEngine.SyncRef<IGlobalValueProxy<T>> Global;
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.GlobalToValueOutput<T>);
		}
	}
	public global::ProtoFlux.Runtimes.Execution.Nodes.GlobalToValueOutput<T> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	// Throws when already bound; otherwise it creates and stores the runtime node before casting
	// to N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.GlobalToValueOutput<T> globalToValueOutput = new global::ProtoFlux.Runtimes.Execution.Nodes.GlobalToValueOutput<T>();
		TypedNodeInstance = globalToValueOutput;
		return globalToValueOutput as N;
	}
	// Replaces any existing binding with a matching node; other nodes throw ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.GlobalToValueOutput<T> globalToValueOutput = node as global::ProtoFlux.Runtimes.Execution.Nodes.GlobalToValueOutput<T>;
		if (globalToValueOutput != null)
		{
			TypedNodeInstance = globalToValueOutput;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.GlobalToValueOutput<T>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// The base count plus one, for Global.
	public override int NodeGlobalRefCount
	{
		get
		{
			return base.NodeGlobalRefCount + 1;
		}
	}
	// A leftover 0 is Global; higher indices drop by 1 and return null.
	protected override global::FrooxEngine.ISyncRef GetGlobalRefInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef globalRefInternal = base.GetGlobalRefInternal(ref index);
		if (globalRefInternal != null)
		{
			return globalRefInternal;
		}
		switch (index)
		{
		case 0:
			return Global;
		default:
			index -= 1;
			return null;
		}
	}
	public override string NodeName => "Global To Output";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Global = new global::FrooxEngine.SyncRef<IGlobalValueProxy<T>>();
	}
	// Same four-entry table as the object variant.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Global, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.GlobalToValueOutput<T> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.GlobalToValueOutput<T>();
	}
}

/// <summary>
/// Branch node with one bool input, Condition, and two impulse slots, OnTrue and OnFalse.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class If : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	// Impulse slots 0 and 1 of this class, in the order of these two fields.
	public global::FrooxEngine.SyncRef<INodeOperation> OnTrue;
	public global::FrooxEngine.SyncRef<INodeOperation> OnFalse;
	// Reference to a bool output; it is input slot 0 of this class.
	public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> Condition;
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.If);
		}
	}
	public global::ProtoFlux.Runtimes.Execution.Nodes.If TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	// Creates the runtime node only when none is bound, and returns null when N does not fit.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.If @if = new global::ProtoFlux.Runtimes.Execution.Nodes.If();
		TypedNodeInstance = @if;
		return @if as N;
	}
	// Accepts only this runtime type, overwriting any current binding; other nodes throw
	// ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.If @if = node as global::ProtoFlux.Runtimes.Execution.Nodes.If;
		if (@if != null)
		{
			TypedNodeInstance = @if;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.If)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// One extra input, for Condition.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 1;
		}
	}
	// Two extra impulses, matching the two cases in GetImpulseInternal.
	public override int NodeImpulseCount
	{
		get
		{
			return base.NodeImpulseCount + 2;
		}
	}
	// After the base, a leftover 0 is Condition; higher indices drop by 1.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Condition;
		default:
			index -= 1;
			return null;
		}
	}
	// With no base impulses, 0 gives OnTrue, 1 gives OnFalse, and 4 returns null with index
	// reduced to 2.
	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
		case 0:
			return OnTrue;
		case 1:
			return OnFalse;
		default:
			index -= 2;
			return null;
		}
	}
	public override string NodeName => "If";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnTrue = new global::FrooxEngine.SyncRef<INodeOperation>();
		OnFalse = new global::FrooxEngine.SyncRef<INodeOperation>();
		Condition = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
	}
	// Impulses come before Condition here because the numbering follows InitializeSyncMembers, not
	// the input and impulse groups. Condition is sync member 5 even though it is input slot 0 of
	// this class.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => OnTrue, 
			4 => OnFalse, 
			5 => Condition, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}
	// Returns a new unbound If node.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.If __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.If();
	}
}
