/*
 * Declares engine-side wrapper components for seven collection nodes. Each wrapper pairs
 * synchronized references with a runtime node of the same name and type arguments under
 * ProtoFlux.Runtimes.Execution.Nodes.Collections. Input and impulse slots are SyncRef fields
 * created in InitializeSyncMembers. The graph reaches them through GetInputInternal and
 * GetImpulseInternal by a local index that comes after the base class's own slots, and the sync
 * system reaches them through GetSyncMember by a flat index that starts with three inherited
 * members. A wrapper holds at most one runtime node: Instantiate creates it and throws on a second
 * call, AssociateInstanceInternal binds an existing node after a type check, and ClearInstance
 * drops it so either can run again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections
{
	// Add node for dictionaries whose key and value are both unmanaged, so both arrive through
	// value outputs rather than object outputs. It is tagged with the EnginePrimitivesAndEnums
	// generic type group. Warning 8618 is disabled because the SyncRef fields are assigned in
	// InitializeSyncMembers, not in a constructor.
	[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[GroupingAttribute("Core.Collections.AddKey")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
	#pragma warning disable 8618
	public class AddValueWithValueKey<TDictionary, TKey, TValue> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TDictionary : global::System.Collections.Generic.IDictionary<TKey, TValue> where TKey : unmanaged where TValue : unmanaged
	{
		// Reference to the node supplying the dictionary object; it is local input 0 in
		// GetInputInternal and sync member 3.
		public global::FrooxEngine.SyncRef<INodeObjectOutput<TDictionary>> Dictionary;
		public global::FrooxEngine.SyncRef<INodeValueOutput<TKey>> Key;
		public global::FrooxEngine.SyncRef<INodeValueOutput<TValue>> Value;
		// The three outgoing impulse slots, in the order OnAdded, OnAlreadyExists, OnFail, match
		// local impulse indices 0 to 2 and sync members 6 to 8.
		public global::FrooxEngine.SyncRef<INodeOperation> OnAdded;
		public global::FrooxEngine.SyncRef<INodeOperation> OnAlreadyExists;
		public global::FrooxEngine.SyncRef<INodeOperation> OnFail;
		// Reports the runtime node type this wrapper stands for; it must name the same type that
		// Instantiate creates and AssociateInstanceInternal accepts.
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValueWithValueKey<TDictionary, TKey, TValue>);
			}
		}
		// Set by Instantiate or AssociateInstanceInternal and reset by ClearInstance; null means
		// no runtime node is bound. The private setter keeps those three methods the only writers.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValueWithValueKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}
		// Creates the runtime node and stores it before returning it. A second call without
		// ClearInstance in between throws, so one wrapper never owns two nodes. The as cast yields
		// null when N is not a type the runtime node converts to, yet the node stays stored.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValueWithValueKey<TDictionary, TKey, TValue> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValueWithValueKey<TDictionary, TKey, TValue>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Accepts only a node of the runtime AddValueWithValueKey type with these type
			// arguments. Any other node, null included, falls through to the ArgumentException and
			// leaves the current instance unchanged.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValueWithValueKey<TDictionary, TKey, TValue> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValueWithValueKey<TDictionary, TKey, TValue>)?.ToString());
		}
		// Drops the stored runtime node so Instantiate or AssociateInstanceInternal can bind
		// another one; nothing is done to the old node here.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount
		{
			get
			{
				// Adds this class's three inputs to whatever the base declares; the number must
				// agree with the cases handled in GetInputInternal.
				return base.NodeInputCount + 3;
			}
		}
		public override int NodeImpulseCount
		{
			get
			{
				return base.NodeImpulseCount + 3;
			}
		}
		// The base is asked first with the shared index; when it returns null, the index is read
		// as local to this class. Past the three local inputs, the index is lowered by 3 and null
		// is returned. For example, a local index of 4 leaves 1 for any lookup that follows.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
			if (result is not null)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.Dictionary;
				case 1:
					return this.Key;
				case 2:
					return this.Value;
				default:
					index -= 3;
					return null;
			}
		}
		// Same scheme for impulses: local indices 0 to 2 map to OnAdded, OnAlreadyExists and
		// OnFail, and larger indices are lowered by 3.
		protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result = base.GetImpulseInternal(ref index);
			if (result is not null)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.OnAdded;
				case 1:
					return this.OnAlreadyExists;
				case 2:
					return this.OnFail;
				default:
					index -= 3;
					return null;
			}
		}
		public override string NodeName
		{
			get
			{
				// Same display name as the AddValue node below.
				return "Add";
			}
		}

		// Runs the base first, then creates a new reference object for each slot; until this runs
		// the fields are null.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Dictionary = new global::FrooxEngine.SyncRef<INodeObjectOutput<TDictionary>>();
			Key = new global::FrooxEngine.SyncRef<INodeValueOutput<TKey>>();
			Value = new global::FrooxEngine.SyncRef<INodeValueOutput<TValue>>();
			OnAdded = new global::FrooxEngine.SyncRef<INodeOperation>();
			OnAlreadyExists = new global::FrooxEngine.SyncRef<INodeOperation>();
			OnFail = new global::FrooxEngine.SyncRef<INodeOperation>();
		}

		// Flat sync member index: 0 to 2 are the inherited persistent, updateOrder and
		// EnabledField, followed by the six fields in declaration order; anything else throws
		// ArgumentOutOfRangeException. A new field needs a case here too.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Dictionary,
				4 => Key,
				5 => Value,
				6 => OnAdded,
				7 => OnAlreadyExists,
				8 => OnFail,
				_ => throw new global::System.ArgumentOutOfRangeException()
			};
		}
	}
	// Add node for lists of unmanaged elements: TCollection must implement IList<TValue>, the
	// element comes through a value output and the list through an object output. There is no key
	// and no OnAlreadyExists slot, only OnAdded and OnFail.
	[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[GroupingAttribute("Core.Collections.Add")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
	#pragma warning disable 8618
	public class AddValue<TCollection, TValue> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TCollection : global::System.Collections.Generic.IList<TValue> where TValue : unmanaged
	{
		// Sync order is OnAdded, OnFail, Element, Collection (members 3 to 6), which differs from
		// the input order, where Element is 0 and Collection is 1.
		public global::FrooxEngine.SyncRef<INodeOperation> OnAdded;
		public global::FrooxEngine.SyncRef<INodeOperation> OnFail;
		public global::FrooxEngine.SyncRef<INodeValueOutput<TValue>> Element;
		public global::FrooxEngine.SyncRef<INodeObjectOutput<TCollection>> Collection;
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValue<TCollection, TValue>);
			}
		}
		public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValue<TCollection, TValue> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}
		// Same single-instance rule as the other wrappers: it throws if a node is already bound.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValue<TCollection, TValue> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValue<TCollection, TValue>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValue<TCollection, TValue> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.AddValue<TCollection, TValue>)?.ToString());
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount
		{
			get
			{
				// Two inputs, Element and Collection, on top of the base's inputs.
				return base.NodeInputCount + 2;
			}
		}
		public override int NodeImpulseCount
		{
			get
			{
				return base.NodeImpulseCount + 2;
			}
		}
		// Element is local input 0 and Collection is input 1; indices past them are lowered by 2
		// before null is returned.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
			if (result is not null)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.Element;
				case 1:
					return this.Collection;
				default:
					index -= 2;
					return null;
			}
		}
		// Impulse 0 is OnAdded and 1 is OnFail; for example, local index 3 leaves 1 after the
		// subtraction.
		protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result = base.GetImpulseInternal(ref index);
			if (result is not null)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.OnAdded;
				case 1:
					return this.OnFail;
				default:
					index -= 2;
					return null;
			}
		}
		public override string NodeName
		{
			get
			{
				return "Add";
			}
		}

		// Fields are created after the base members, which occupy sync indices 0 to 2.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			OnAdded = new global::FrooxEngine.SyncRef<INodeOperation>();
			OnFail = new global::FrooxEngine.SyncRef<INodeOperation>();
			Element = new global::FrooxEngine.SyncRef<INodeValueOutput<TValue>>();
			Collection = new global::FrooxEngine.SyncRef<INodeObjectOutput<TCollection>>();
		}

		// Members 3 to 6 follow field declaration order; index 7 and above throw.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => OnAdded,
				4 => OnFail,
				5 => Element,
				6 => Collection,
				_ => throw new global::System.ArgumentOutOfRangeException()
			};
		}
	}
	// Clear node for any collection implementing the non-generic IList, so it needs no element
	// type argument and carries no generic type group attribute. It shares its grouping key with
	// the two-argument Clear below.
	[GroupingAttribute("Core.Collections.Clear")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
	#pragma warning disable 8618
	public class Clear<TCollection> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TCollection : global::System.Collections.IList
	{
		public global::FrooxEngine.SyncRef<INodeOperation> OnCleared;
		public global::FrooxEngine.SyncRef<INodeOperation> OnFail;
		// The single input; it is both local input 0 and sync member 5.
		public global::FrooxEngine.SyncRef<INodeObjectOutput<TCollection>> Collection;
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.Clear<TCollection>);
			}
		}
		public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.Clear<TCollection> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}
		// Throws if a runtime node is already bound; otherwise it creates the one-argument runtime
		// Clear.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Collections.Clear<TCollection> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.Clear<TCollection>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.Clear<TCollection> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.Clear<TCollection>)?.ToString());
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount
		{
			get
			{
				// One input against two impulses, OnCleared and OnFail.
				return base.NodeInputCount + 1;
			}
		}
		public override int NodeImpulseCount
		{
			get
			{
				return base.NodeImpulseCount + 2;
			}
		}
		// With only one input, an if replaces the switch: local 0 is Collection, and any other
		// index is lowered by 1, so 2 becomes 1.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
			if (result is not null)
			{
				return result;
			}
			if (index == 0)
			{
				return this.Collection;
			}
			index -= 1;
			return null;
		}
		// Impulse 0 is OnCleared and 1 is OnFail; other indices are lowered by 2.
		protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result = base.GetImpulseInternal(ref index);
			if (result is not null)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.OnCleared;
				case 1:
					return this.OnFail;
				default:
					index -= 2;
					return null;
			}
		}
		public override string NodeName
		{
			get
			{
				return "Clear";
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			OnCleared = new global::FrooxEngine.SyncRef<INodeOperation>();
			OnFail = new global::FrooxEngine.SyncRef<INodeOperation>();
			Collection = new global::FrooxEngine.SyncRef<INodeObjectOutput<TCollection>>();
		}

		// Impulses come before the input in sync order: OnCleared is 3, OnFail is 4 and Collection
		// is 5.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => OnCleared,
				4 => OnFail,
				5 => Collection,
				_ => throw new global::System.ArgumentOutOfRangeException()
			};
		}
	}
	// Counterpart of the Clear node above for collections implementing the generic
	// ICollection<TValue>. TValue carries no unmanaged constraint, so reference element types fit
	// as well. Apart from the constraint and the runtime type, its slots and indices match the
	// one-argument version.
	[GroupingAttribute("Core.Collections.Clear")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
	#pragma warning disable 8618
	public class Clear<TCollection, TValue> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TCollection : global::System.Collections.Generic.ICollection<TValue>
	{
		public global::FrooxEngine.SyncRef<INodeOperation> OnCleared;
		public global::FrooxEngine.SyncRef<INodeOperation> OnFail;
		public global::FrooxEngine.SyncRef<INodeObjectOutput<TCollection>> Collection;
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.Clear<TCollection, TValue>);
			}
		}
		public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.Clear<TCollection, TValue> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}
		// Throws if already instantiated; the node it creates is the two-argument runtime Clear,
		// the same type AssociateInstanceInternal checks for.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Collections.Clear<TCollection, TValue> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.Clear<TCollection, TValue>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only nodes of the two-argument runtime Clear type with these type arguments pass;
			// any other node throws and leaves the current instance as it was.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.Clear<TCollection, TValue> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.Clear<TCollection, TValue>)?.ToString());
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 1;
			}
		}
		public override int NodeImpulseCount
		{
			get
			{
				return base.NodeImpulseCount + 2;
			}
		}
		// Same single-input lookup as the one-argument Clear: index 0 is Collection, and others
		// are lowered by 1.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
			if (result is not null)
			{
				return result;
			}
			if (index == 0)
			{
				return this.Collection;
			}
			index -= 1;
			return null;
		}
		protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result = base.GetImpulseInternal(ref index);
			if (result is not null)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.OnCleared;
				case 1:
					return this.OnFail;
				default:
					index -= 2;
					return null;
			}
		}
		public override string NodeName
		{
			get
			{
				return "Clear";
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			OnCleared = new global::FrooxEngine.SyncRef<INodeOperation>();
			OnFail = new global::FrooxEngine.SyncRef<INodeOperation>();
			Collection = new global::FrooxEngine.SyncRef<INodeObjectOutput<TCollection>>();
		}

		// Same layout as the other Clear: OnCleared, OnFail and Collection at 3 to 5.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => OnCleared,
				4 => OnFail,
				5 => Collection,
				_ => throw new global::System.ArgumentOutOfRangeException()
			};
		}
	}
	// Boolean-valued node for dictionary key lookup where the key comes through an object output,
	// so TKey has no unmanaged constraint. ContainsValueKey covers unmanaged keys under the same
	// grouping key and display name. It derives from ValueFunctionNode and declares inputs but no
	// impulse slots of its own.
	[GroupingAttribute("Core.Collections.ContainsKey")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
	#pragma warning disable 8618
	public class ContainsObjectKey<TDictionary, TKey, TValue> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.Boolean> where TDictionary : global::System.Collections.Generic.IDictionary<TKey, TValue>
	{
		public global::FrooxEngine.SyncRef<INodeObjectOutput<TDictionary>> Dictionary;
		// Object-output reference, unlike the value output that ContainsValueKey uses for its key.
		public global::FrooxEngine.SyncRef<INodeObjectOutput<TKey>> Key;
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsObjectKey<TDictionary, TKey, TValue>);
			}
		}
		public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsObjectKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}
		// Throws if already instantiated, as in the other wrappers.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsObjectKey<TDictionary, TKey, TValue> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsObjectKey<TDictionary, TKey, TValue>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsObjectKey<TDictionary, TKey, TValue> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsObjectKey<TDictionary, TKey, TValue>)?.ToString());
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Two inputs and no impulse count override, since this node only produces a value.
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 2;
			}
		}
		// Dictionary is local input 0 and Key is input 1; beyond that, the index drops by 2 and
		// null is returned.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
			if (result is not null)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.Dictionary;
				case 1:
					return this.Key;
				default:
					index -= 2;
					return null;
			}
		}
		public override string NodeName
		{
			get
			{
				return "Contains Key";
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Dictionary = new global::FrooxEngine.SyncRef<INodeObjectOutput<TDictionary>>();
			Key = new global::FrooxEngine.SyncRef<INodeObjectOutput<TKey>>();
		}

		// Members 3 and 4 are Dictionary and Key; any index outside 0 to 4 throws.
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
	// Boolean-valued membership test over any ICollection<TValue>, with the value arriving through
	// an object output. It has no generic type group attribute and no impulse slots of its own.
	[GroupingAttribute("Core.Collections.Contains")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
	#pragma warning disable 8618
	public class ContainsObject<TCollection, TValue> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.Boolean> where TCollection : global::System.Collections.Generic.ICollection<TValue>
	{
		public global::FrooxEngine.SyncRef<INodeObjectOutput<TCollection>> Collection;
		public global::FrooxEngine.SyncRef<INodeObjectOutput<TValue>> Value;
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsObject<TCollection, TValue>);
			}
		}
		public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsObject<TCollection, TValue> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}
		// Throws if already instantiated; otherwise it creates and stores the runtime
		// ContainsObject.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsObject<TCollection, TValue> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsObject<TCollection, TValue>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsObject<TCollection, TValue> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsObject<TCollection, TValue>)?.ToString());
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 2;
			}
		}
		// Collection is 0 and Value is 1; for example, local index 2 becomes 0 after the
		// subtraction, pointing at the first slot past this class.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
			if (result is not null)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.Collection;
				case 1:
					return this.Value;
				default:
					index -= 2;
					return null;
			}
		}
		public override string NodeName
		{
			get
			{
				return "Contains";
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Collection = new global::FrooxEngine.SyncRef<INodeObjectOutput<TCollection>>();
			Value = new global::FrooxEngine.SyncRef<INodeObjectOutput<TValue>>();
		}

		// Sync members 3 and 4 follow the same order as the inputs.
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
	// Key lookup for unmanaged keys read through a value output. TValue stays unconstrained
	// because only the key is supplied. It is tagged with the EnginePrimitivesAndEnums group,
	// unlike the object-key variant that shares its grouping and display name.
	[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[GroupingAttribute("Core.Collections.ContainsKey")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
	#pragma warning disable 8618
	public class ContainsValueKey<TDictionary, TKey, TValue> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.Boolean> where TDictionary : global::System.Collections.Generic.IDictionary<TKey, TValue> where TKey : unmanaged
	{
		public global::FrooxEngine.SyncRef<INodeObjectOutput<TDictionary>> Dictionary;
		// The key slot is typed as a value output, the one slot difference from ContainsObjectKey.
		public global::FrooxEngine.SyncRef<INodeValueOutput<TKey>> Key;
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsValueKey<TDictionary, TKey, TValue>);
			}
		}
		public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsValueKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}
		// Throws if already instantiated; otherwise it creates and stores the runtime
		// ContainsValueKey.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsValueKey<TDictionary, TKey, TValue> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsValueKey<TDictionary, TKey, TValue>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsValueKey<TDictionary, TKey, TValue> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.ContainsValueKey<TDictionary, TKey, TValue>)?.ToString());
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 2;
			}
		}
		// Same mapping as ContainsObjectKey: Dictionary is 0, Key is 1, and other indices are
		// lowered by 2.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
			if (result is not null)
			{
				return result;
			}
			switch (index)
			{
				case 0:
					return this.Dictionary;
				case 1:
					return this.Key;
				default:
					index -= 2;
					return null;
			}
		}
		public override string NodeName
		{
			get
			{
				return "Contains Key";
			}
		}

		// Key gets a value-output reference here, matching its field type.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Dictionary = new global::FrooxEngine.SyncRef<INodeObjectOutput<TDictionary>>();
			Key = new global::FrooxEngine.SyncRef<INodeValueOutput<TKey>>();
		}

		// Same layout as ContainsObjectKey: Dictionary is 3 and Key is 4; anything else throws.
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
}
