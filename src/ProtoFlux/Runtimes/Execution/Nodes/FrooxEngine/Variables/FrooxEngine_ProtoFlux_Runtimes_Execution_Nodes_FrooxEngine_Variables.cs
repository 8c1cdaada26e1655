/*
 * Defines the engine-side wrapper components for a set of ProtoFlux variable nodes. Each concrete
 * wrapper holds synced members (inputs, outputs, impulses, operations) and creates or binds
 * exactly one runtime node of the matching type through Instantiate or AssociateInstanceInternal.
 * ClearInstance drops that node so Instantiate can run again. Indexed lookups are chained: each
 * override asks its base first, and on a miss it subtracts its own count from the shared index, so
 * the next level sees a local index. GetSyncMember then lists every synced field in one flat
 * order, with inherited fields first.
 */
using Elements.Data;
using FrooxEngine.FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;

/// <summary>
/// Wraps the runtime node of the same name, shown to users as "Boolean Latch". It adds three
/// operations and two impulses on top of whatever DataModelValueFieldStore&lt;bool&gt; already
/// exposes.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow", "ProtoFlux/Runtimes/Execution/Nodes/Variables" })]
[GroupingAttribute("Engine.DataModelBooleanToggle")]
public class DataModelBooleanToggle : DataModelValueFieldStore<bool>
{
	// Operation slot returned for local operation index 0 and for sync member index 3.
	public SyncNodeOperation Set;

	public SyncNodeOperation Reset;

	public SyncNodeOperation Toggle;

	// Holds a link to another node's operation, not behaviour of its own; it is returned for local
	// impulse index 0.
	public SyncRef<INodeOperation> OnSet;

	public SyncRef<INodeOperation> OnReset;

	// The global:: prefix is needed because, inside this namespace, a bare ProtoFlux would resolve
	// to FrooxEngine.ProtoFlux rather than the root ProtoFlux namespace.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelBooleanToggle);

	// Stays null until Instantiate or AssociateInstanceInternal sets it; only those two methods
	// and ClearInstance change it.
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelBooleanToggle TypedNodeInstance { get; private set; }

	// Upcast view of TypedNodeInstance; it is null whenever no runtime node is bound.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates and stores a fresh runtime node, then returns it as N. If N is a type this node does
	// not derive from, the as-cast yields null, but the node is still stored, so a second call
	// will throw.
	public override N Instantiate<N>()
	{
		// Only one runtime node is allowed per wrapper; callers must call ClearInstance before
		// instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelBooleanToggle dataModelBooleanToggle = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelBooleanToggle();
		TypedNodeInstance = dataModelBooleanToggle;
		return dataModelBooleanToggle as N;
	}

	// Binds an existing runtime node instead of creating one. A node of any other type, or null,
	// fails the pattern match, throws ArgumentException, and leaves the current instance
	// untouched.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelBooleanToggle typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelBooleanToggle));
	}

	// Only forgets the runtime node; the synced fields and their links are left as they are.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This count must stay equal to the number of cases handled in GetImpulseInternal below
	// (OnSet, OnReset).
	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	public override int NodeOperationCount => base.NodeOperationCount + 3;

	// The base lookup runs first. When it returns null, the index is treated as local to this
	// class. Example: if the base exposes B impulses, a request for B reaches here as 0 and yields
	// OnSet.
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
		case 0:
			return OnSet;
		case 1:
			return OnReset;
		default:
			// Keeps the chain contract: a local index of 5 leaves as 3, ready for a further
			// derived class's own switch.
			index -= 2;
			return null;
		}
	}

	// Same chaining as impulses, with three local operations: Set = 0, Reset = 1, Toggle = 2. The
	// three must match NodeOperationCount.
	protected override INodeOperation GetOperationInternal(ref int index)
	{
		INodeOperation operationInternal = base.GetOperationInternal(ref index);
		if (operationInternal != null)
		{
			return operationInternal;
		}
		switch (index)
		{
		case 0:
			return Set;
		case 1:
			return Reset;
		case 2:
			return Toggle;
		default:
			// Subtracting 3 on a miss keeps later levels aligned, matching the +3 in
			// NodeOperationCount.
			index -= 3;
			return null;
		}
	}

	// Display name; it differs from the class name.
	public override string NodeName => "Boolean Latch";

	// The base initializes its members first. Each field here must be created before GetSyncMember
	// or the lookups hand it out, otherwise they would return null.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Set = new SyncNodeOperation();
		Reset = new SyncNodeOperation();
		Toggle = new SyncNodeOperation();
		OnSet = new SyncRef<INodeOperation>();
		OnReset = new SyncRef<INodeOperation>();
	}

	// Flat order: 0–2 are the inherited persistent, updateOrder and EnabledField; 3–5 are the
	// operations; 6–7 are the impulses. A negative index or any index above 7 throws
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Set, 
		4 => Reset, 
		5 => Toggle, 
		6 => OnSet, 
		7 => OnReset, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	// Static factory that returns a wrapper with no runtime node bound yet.
	public static DataModelBooleanToggle __New()
	{
		return new DataModelBooleanToggle();
	}
}
/// <summary>
/// Wraps the runtime DataModelTypeStore, a proxy-backed function node whose proxy type is the
/// runtime node's nested Store and whose result is a Type. It also implements IVariable for Type
/// values. It declares no synced fields of its own.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables" })]
[GroupingAttribute("Engine.DataModelStore")]
public class DataModelTypeStore : ProxyObjectFunctionNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelTypeStore.Store, Type>, IVariable<FrooxEngineContext, Type>, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IVariable<FrooxEngineContext, Type>>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelTypeStore);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelTypeStore TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Same one-shot creation rule as the other wrappers: a second call without ClearInstance
	// throws.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelTypeStore dataModelTypeStore = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelTypeStore();
		TypedNodeInstance = dataModelTypeStore;
		return dataModelTypeStore as N;
	}

	// Accepts only the runtime DataModelTypeStore; anything else throws ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelTypeStore typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelTypeStore));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Nothing to add beyond the base members, since this class declares no synced fields.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Only the three inherited members exist, so any index other than 0–2 throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DataModelTypeStore __New()
	{
		return new DataModelTypeStore();
	}
}
/// <summary>
/// Abstract base for dynamic-variable action nodes. It supplies a Slot-typed Target input, a
/// string-typed Path input and an OnNotFound impulse. Derived classes append their own members
/// after these and provide the runtime instance handling.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
public abstract class DynamicVariableAction : ActionNode<FrooxEngineContext>, global::FrooxEngine.ProtoFlux.IMappableNode, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement, IProtoFluxNode<IMappableNode>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode>
{
	public SyncRef<INodeObjectOutput<Slot>> Target;

	// OldName marks VariableName as an alternate name for the Path field.
	[OldName("VariableName")]
	public SyncRef<INodeObjectOutput<string>> Path;

	public SyncRef<INodeOperation> OnNotFound;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableAction);

	// Both counts must agree with GetInputInternal (Target, Path) and GetImpulseInternal
	// (OnNotFound).
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	// After the base's inputs, local index 0 is Target and 1 is Path; any higher index is reduced
	// by 2 and passed on as a miss.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Target;
		case 1:
			return Path;
		default:
			index -= 2;
			return null;
		}
	}

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		// With a single local impulse, index 0 is OnNotFound; any other index is decremented by
		// one so the caller continues from its own 0.
		if (index == 0)
		{
			return OnNotFound;
		}
		index--;
		return null;
	}

	// Protected because the class is abstract; only derived wrappers are created.
	protected DynamicVariableAction()
	{
	}

	// Creates the three links after the base members so that inherited fields come first.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Target = new SyncRef<INodeObjectOutput<Slot>>();
		Path = new SyncRef<INodeObjectOutput<string>>();
		OnNotFound = new SyncRef<INodeOperation>();
	}
}
/// <summary>
/// Adds an OnDeleted impulse after OnNotFound. Trace: if ActionNode exposes B impulses, request B+1
/// is reduced by B to 1 by the base. DynamicVariableAction misses on 1 and decrements it to 0, so
/// this class returns OnDeleted.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
public class DeleteDynamicVariable<T> : DynamicVariableAction
{
	public SyncRef<INodeOperation> OnDeleted;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DeleteDynamicVariable<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DeleteDynamicVariable<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime DeleteDynamicVariable<T> with the same type argument T. A repeat call
	// without ClearInstance throws.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DeleteDynamicVariable<T> deleteDynamicVariable = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DeleteDynamicVariable<T>();
		TypedNodeInstance = deleteDynamicVariable;
		return deleteDynamicVariable as N;
	}

	// Binds only a runtime node closed over the same T; a different T fails the match and throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DeleteDynamicVariable<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DeleteDynamicVariable<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One extra impulse, matching the single case in GetImpulseInternal.
	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		if (index == 0)
		{
			return OnDeleted;
		}
		index--;
		return null;
	}

	public DeleteDynamicVariable()
	{
	}

	// Only OnDeleted is created here; Target, Path and OnNotFound come from DynamicVariableAction.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnDeleted = new SyncRef<INodeOperation>();
	}

	// Flat order: 0–2 are the common members, 3–5 are Target, Path and OnNotFound from
	// DynamicVariableAction, and 6 is OnDeleted. Index 7 or above throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Target, 
			4 => Path, 
			5 => OnNotFound, 
			6 => OnDeleted, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DeleteDynamicVariable<T> __New()
	{
		return new DeleteDynamicVariable<T>();
	}
}
/// <summary>
/// Abstract extension of DynamicVariableInput&lt;T&gt; that adds a User-typed DetectingUser input
/// and two impulse links. Its concrete subclasses append Value and HasValue outputs after these
/// members.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
public abstract class DynamicVariableInputWithEvents<T> : DynamicVariableInput<T>
{
	public SyncRef<INodeObjectOutput<User>> DetectingUser;

	// Unlike the other impulse links in this document, which hold INodeOperation, OnSpaceLinked
	// and OnSpaceUnlinked hold ISyncNodeOperation.
	public SyncRef<ISyncNodeOperation> OnSpaceLinked;

	public SyncRef<ISyncNodeOperation> OnSpaceUnlinked;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableInputWithEvents<T>);

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	// Local input 0 is DetectingUser; on a miss the index is decremented by one, matching the +1
	// in NodeInputCount.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return DetectingUser;
		}
		index--;
		return null;
	}

	// Local impulse 0 is OnSpaceLinked and 1 is OnSpaceUnlinked; higher indices are reduced by 2.
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
		case 0:
			return OnSpaceLinked;
		case 1:
			return OnSpaceUnlinked;
		default:
			index -= 2;
			return null;
		}
	}

	protected DynamicVariableInputWithEvents()
	{
	}

	// Creates the three added links after DynamicVariableInput<T>'s members are set up.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		DetectingUser = new SyncRef<INodeObjectOutput<User>>();
		OnSpaceLinked = new SyncRef<ISyncNodeOperation>();
		OnSpaceUnlinked = new SyncRef<ISyncNodeOperation>();
	}
}
/// <summary>
/// Reference-type variant of the dynamic-variable input node, shown as "DynVar Input". It exposes
/// the variable through an object-typed Value output and a bool HasValue output.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
[GroupingAttribute("Engine.DynamicVariables.Input")]
public class DynamicVariableObjectInput<T> : DynamicVariableInput<T>
{
	public NodeObjectOutput<T> Value;

	public NodeValueOutput<bool> HasValue;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableObjectInput<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableObjectInput<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime DynamicVariableObjectInput<T> for the same T; one instance per wrapper
	// until ClearInstance.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableObjectInput<T> dynamicVariableObjectInput = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableObjectInput<T>();
		TypedNodeInstance = dynamicVariableObjectInput;
		return dynamicVariableObjectInput as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableObjectInput<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableObjectInput<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	// Outputs follow the base's outputs: local 0 is Value and 1 is HasValue. The +2 in
	// NodeOutputCount must match this.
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
			return Value;
		case 1:
			return HasValue;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "DynVar Input";

	// Creates the outputs after the base, so VariableName from DynamicVariableInput<T> keeps its
	// earlier position.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new NodeObjectOutput<T>();
		HasValue = new NodeValueOutput<bool>();
	}

	// Flat order: 0–2 are the common members, 3 is VariableName inherited from
	// DynamicVariableInput<T>, and 4–5 are Value and HasValue. Index 6 or above throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => VariableName, 
			4 => Value, 
			5 => HasValue, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DynamicVariableObjectInput<T> __New()
	{
		return new DynamicVariableObjectInput<T>();
	}
}
/// <summary>
/// Same object-typed outputs as DynamicVariableObjectInput&lt;T&gt;, but built on the events base,
/// so DetectingUser and the two space-link impulses come before Value and HasValue.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
[GroupingAttribute("Engine.DynamicVariables.InputWithEvents")]
public class DynamicVariableObjectInputWithEvents<T> : DynamicVariableInputWithEvents<T>
{
	public NodeObjectOutput<T> Value;

	public NodeValueOutput<bool> HasValue;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableObjectInputWithEvents<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableObjectInputWithEvents<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime DynamicVariableObjectInputWithEvents<T>; it throws if a node is already
	// bound.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableObjectInputWithEvents<T> dynamicVariableObjectInputWithEvents = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableObjectInputWithEvents<T>();
		TypedNodeInstance = dynamicVariableObjectInputWithEvents;
		return dynamicVariableObjectInputWithEvents as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableObjectInputWithEvents<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableObjectInputWithEvents<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	// The base chain covers DynamicVariableInput<T>'s outputs; this class adds none of the events
	// members as outputs, so local 0 is Value and 1 is HasValue.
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
			return Value;
		case 1:
			return HasValue;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "DynVar Input with Events";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new NodeObjectOutput<T>();
		HasValue = new NodeValueOutput<bool>();
	}

	// Nine members in total: 3 is VariableName, 4–6 are DetectingUser, OnSpaceLinked and
	// OnSpaceUnlinked, and 7–8 are Value and HasValue. Index 9 or above throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => VariableName, 
			4 => DetectingUser, 
			5 => OnSpaceLinked, 
			6 => OnSpaceUnlinked, 
			7 => Value, 
			8 => HasValue, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DynamicVariableObjectInputWithEvents<T> __New()
	{
		return new DynamicVariableObjectInputWithEvents<T>();
	}
}
/// <summary>
/// Value-type variant restricted to unmanaged T, offered for the value-type generic group. Value is
/// a NodeValueOutput&lt;T&gt; rather than an object output.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
[GroupingAttribute("Engine.DynamicVariables.Input")]
[GenericTypes(GenericTypesAttribute.Group.ValueType)]
public class DynamicVariableValueInput<T> : DynamicVariableInput<T> where T : unmanaged
{
	public NodeValueOutput<T> Value;

	public NodeValueOutput<bool> HasValue;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableValueInput<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableValueInput<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime DynamicVariableValueInput<T> for the same unmanaged T; a second call
	// without ClearInstance throws.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableValueInput<T> dynamicVariableValueInput = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableValueInput<T>();
		TypedNodeInstance = dynamicVariableValueInput;
		return dynamicVariableValueInput as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableValueInput<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableValueInput<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	// Same layout as the object variant: after the base outputs, local 0 is Value and 1 is
	// HasValue.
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
			return Value;
		case 1:
			return HasValue;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "DynVar Input";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new NodeValueOutput<T>();
		HasValue = new NodeValueOutput<bool>();
	}

	// Same flat order as DynamicVariableObjectInput<T>, 0–5, with Value here being a value output.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => VariableName, 
			4 => Value, 
			5 => HasValue, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DynamicVariableValueInput<T> __New()
	{
		return new DynamicVariableValueInput<T>();
	}
}
/// <summary>
/// Value-type counterpart of DynamicVariableObjectInputWithEvents&lt;T&gt;, restricted to unmanaged
/// T. It has the same event members and the same two outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
[GroupingAttribute("Engine.DynamicVariables.InputWithEvents")]
[GenericTypes(GenericTypesAttribute.Group.ValueType)]
public class DynamicVariableValueInputWithEvents<T> : DynamicVariableInputWithEvents<T> where T : unmanaged
{
	public NodeValueOutput<T> Value;

	public NodeValueOutput<bool> HasValue;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableValueInputWithEvents<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableValueInputWithEvents<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime DynamicVariableValueInputWithEvents<T>; a repeat call throws until
	// ClearInstance runs.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableValueInputWithEvents<T> dynamicVariableValueInputWithEvents = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableValueInputWithEvents<T>();
		TypedNodeInstance = dynamicVariableValueInputWithEvents;
		return dynamicVariableValueInputWithEvents as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableValueInputWithEvents<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableValueInputWithEvents<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	// After the base outputs, local 0 is Value and 1 is HasValue; a miss subtracts 2 for any
	// further derived class.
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
			return Value;
		case 1:
			return HasValue;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "DynVar Input with Events";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new NodeValueOutput<T>();
		HasValue = new NodeValueOutput<bool>();
	}

	// Same nine-entry order as the object-with-events variant: VariableName at 3, event members at
	// 4–6, and outputs at 7–8.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => VariableName, 
			4 => DetectingUser, 
			5 => OnSpaceLinked, 
			6 => OnSpaceUnlinked, 
			7 => Value, 
			8 => HasValue, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns an unbound wrapper; Instantiate or AssociateInstanceInternal
	// must run before NodeInstance is non-null.
	public static DynamicVariableValueInputWithEvents<T> __New()
	{
		return new DynamicVariableValueInputWithEvents<T>();
	}
}
