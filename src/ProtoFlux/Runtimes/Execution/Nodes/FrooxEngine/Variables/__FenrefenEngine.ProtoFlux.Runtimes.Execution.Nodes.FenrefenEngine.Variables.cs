/*
 * Engine-side ProtoFlux node components for variable nodes. Each class names its runtime node
 * through NodeType and exposes its inputs, outputs, impulses and global refs through index
 * lookups. Each lookup asks the base class first, then numbers its own members from zero. The
 * non-abstract classes hold one typed runtime instance: Instantiate creates it,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance drops it.
 * DataModelUserRefStore keeps its user reference in a Store component on the same slot, found or
 * attached on demand. DynamicVariableInput turns a legacy variable name into a GlobalValue<string>
 * component on its slot.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Elements.Assets;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.UIX;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;
using ProtoFlux.Nodes.FrooxEngine;
using Renderite.Shared;

#pragma warning disable CS0108
#pragma warning disable CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;

/// <summary>
/// The node's user reference does not live on this class. It lives in a separate Store component on
/// the same slot, and that Store's proxy Node target points back to this node.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables" })]
[Grouping("Engine.DataModelStore")]
public class DataModelUserRefStore : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyObjectFunctionNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelUserRefStore.Store, global::FrooxEngine.User>, IProtoFluxLegacyLoader, IDataModelStore, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IVariable<FrooxEngineContext, global::FrooxEngine.User>>, IProtoFluxNode<global::ProtoFlux.Core.INode>, IWorldElement, IWorker
{
	// These overrides fix the node's look: a width of 256, labels hidden, header and footer kept,
	// and overview mode forced off.
	public override float? OverrideWidth => 256f;

	public override bool SupressLabels => true;

	public override bool SupressHeaderAndFooter => false;

	public override bool? OverrideOverviewMode => false;

	public override string NodeName => "UserRef Store";

	// All content UI is built by StorageNodeHelper from this node.
	public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
	{
		StorageNodeHelper.GenerateUIForStorageNode(this, ui);
	}

	public override bool GenerateElement(string elementName)
	{
		return true;
	}

	// Legacy loading runs the base load first, then loads the "User" entry into the Store's User
	// field. GetRootStore may attach a new Store here if none points at this node. If the key is
	// missing, a line naming the slot hierarchy is logged and the user is left untouched.
	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		if (node.ContainsKey("User"))
		{
			((Worker)GetRootStore().User).Load(node["User"], control);
		}
		else
		{
			UniLog.Log("MISSING USER on " + ((IWorldElement)this).ParentHierarchyToString());
		}
	}

	// Reading this goes through GetRootStore, so it can attach a Store component as a side effect.
	public IWorldElement RootDataModelElement => GetRootStore()?.User;

	private global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelUserRefStore.Store GetRootStore()
	{
		// Only a Store whose Node target is this exact node counts. Other nodes on the same slot
		// can each have their own Store.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelUserRefStore.Store store = ((ContainerWorker<global::FrooxEngine.Component>)base.Slot).GetComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelUserRefStore.Store>(delegate(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelUserRefStore.Store s)
		{
			return ((ProtoFluxEngineProxy)s).Node.Target == this;
		});
		if (store != null)
		{
			return store;
		}
		// If no match is found, a Store is attached with its on-attach behaviour run. Its Node is
		// then pointed back here so the next lookup finds it, and a second Store is not created.
		store = ((ContainerWorker<global::FrooxEngine.Component>)base.Slot).AttachComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelUserRefStore.Store>(runOnAttachBehavior: true, (Action<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelUserRefStore.Store>)null);
		((ProtoFluxEngineProxy)store).Node.Target = this;
		return store;
	}

	#region IProtoFluxNodeWithNodeInstance
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelUserRefStore);
	// This property is set by Instantiate or AssociateInstanceInternal and reset to null by
	// ClearInstance.
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelUserRefStore TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Only one instance can exist at a time. A second call throws until ClearInstance runs. The
	// cast uses "as", so an N the instance can't be cast to returns null, but the instance is
	// still stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelUserRefStore();
		TypedNodeInstance = instance;
		return instance as N;
	}
	// Only the runtime DataModelUserRefStore type is accepted. Any other node, and also null
	// because the type pattern fails on null, throws ArgumentException and leaves the current
	// instance as it was.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelUserRefStore typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelUserRefStore));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	#endregion IProtoFluxNodeWithNodeInstance
}

/// <summary>
/// Abstract base for nodes whose variable name comes through a GlobalValue&lt;string&gt; proxy
/// reference rather than a plain field.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
public abstract class DynamicVariableInput<T> : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyVoidNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableInputProxy<T>>, IProtoFluxLegacyLoader
{
	public SyncRef<IGlobalValueProxy<string>> VariableName;

	// Legacy loading attaches a new GlobalValue<string> to the slot. It loads the old
	// "_variableName" data into that component's Value and points VariableName at the component.
	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		try
		{
			// Reference association is off only while the component is attached and loaded. The
			// finally block sets it to true again even if loading throws. It is set to true, not
			// to whatever it was before.
			control.AssociateReferences = false;
			GlobalValue<string> globalValue = ((ContainerWorker<global::FrooxEngine.Component>)base.Slot).AttachComponent<GlobalValue<string>>(runOnAttachBehavior: true, (Action<GlobalValue<string>>)null);
			((SyncElement)globalValue.Value).Load(node["_variableName"], control);
			VariableName.Target = globalValue;
		}
		finally
		{
			control.AssociateReferences = true;
		}
	}

	#region IProtoFluxNode
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DynamicVariableInput<T>);
	// Adds one global ref, VariableName, after every ref the base class counts.
	public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;
	// Once the base finds no match, an index of 0 selects VariableName. Anything else is reduced
	// by 1 and returns null, which leaves the remainder for the caller. Example: an index of 3
	// arriving here leaves 2.
	protected override ISyncRef GetGlobalRefInternal(ref int index)
	{
		ISyncRef syncRef = base.GetGlobalRefInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		if (index == 0)
		{
			return VariableName;
		}
		index -= 1;
		return null;
	}
	#endregion IProtoFluxNode

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// The base members are created first, then VariableName.
		VariableName = new SyncRef<IGlobalValueProxy<string>>();
	}
}

/// <summary>
/// Abstract read node. It takes a Source slot and a Path string as inputs and reports through
/// FoundValue whether a value was found.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
[Grouping("Engine.DynamicVariables.Read")]
public abstract class ReadDynamicVariable<T> : VoidNode<FrooxEngineContext>, global::FrooxEngine.ProtoFlux.IMappableNode
{
	public SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Source;
	public SyncRef<INodeObjectOutput<string>> Path;
	public NodeValueOutput<bool> FoundValue;

	// The title is built from T's readable name, so each generic version shows its own type.
	public override string NodeName => "Read Dynamic " + typeof(T).GetNiceName();

	#region IProtoFluxNode
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ReadDynamicVariable<T>);
	// Two inputs and one output are added after the base counts. These counts must match the
	// lookups below.
	public override int NodeInputCount => base.NodeInputCount + 2;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// Inputs follow the base's inputs in a fixed order: 0 is Source and 1 is Path. Any other index
	// is reduced by 2 and returns null. Example: an index of 5 here leaves 3.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return Source;
		case 1:
			return Path;
		}
		index -= 2;
		return null;
	}
	// The only output of its own is FoundValue at 0. Anything else is reduced by 1 and returns
	// null.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
		}
		if (index == 0)
		{
			return FoundValue;
		}
		index -= 1;
		return null;
	}
	#endregion IProtoFluxNode

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Source = new SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
		Path = new SyncRef<INodeObjectOutput<string>>();
		FoundValue = new NodeValueOutput<bool>();
	}
}

/// <summary>
/// Abstract write node. It adds two impulse outputs, OnSuccess and OnFailed, after those declared
/// by DynamicVariableAction.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
[Grouping("Engine.DynamicVariables.Write")]
public abstract class WriteDynamicVariable<T> : DynamicVariableAction
{
	public SyncRef<INodeOperation> OnSuccess;
	public SyncRef<INodeOperation> OnFailed;

	public override string NodeName => "Write Dynamic " + typeof(T).GetNiceName();

	#region IProtoFluxNode
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteDynamicVariable<T>);
	// Two impulses are added, matching the two cases in GetImpulseInternal.
	public override int NodeImpulseCount => base.NodeImpulseCount + 2;
	// Within this class, OnSuccess is impulse 0 and OnFailed is impulse 1. Swapping them would
	// swap which flows existing connections target by index.
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef syncRef = base.GetImpulseInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return OnSuccess;
		case 1:
			return OnFailed;
		}
		index -= 2;
		return null;
	}
	#endregion IProtoFluxNode

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnSuccess = new SyncRef<INodeOperation>();
		OnFailed = new SyncRef<INodeOperation>();
	}
}

/// <summary>
/// The untyped clear node. All its inputs, outputs and impulses come from
/// ClearDynamicVariablesBase, and it adds only instance handling.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
public class ClearDynamicVariables : ClearDynamicVariablesBase
{
	#region IProtoFluxNodeWithNodeInstance
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ClearDynamicVariables);
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ClearDynamicVariables TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ClearDynamicVariables();
		TypedNodeInstance = instance;
		return instance as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ClearDynamicVariables typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ClearDynamicVariables));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	#endregion IProtoFluxNodeWithNodeInstance
}

/// <summary>
/// Shared base for the clear nodes. Inputs are Target and SpaceName, the output is ClearedCount,
/// and the impulses are OnNotFound and OnCleared.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
public abstract class ClearDynamicVariablesBase : ActionNode<FrooxEngineContext>, global::FrooxEngine.ProtoFlux.IMappableNode
{
	public SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Target;
	public SyncRef<INodeObjectOutput<string>> SpaceName;
	public SyncRef<INodeOperation> OnNotFound;
	public SyncRef<INodeOperation> OnCleared;
	public NodeValueOutput<int> ClearedCount;

	#region IProtoFluxNode
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ClearDynamicVariablesBase);
	// These three counts must match the case counts in the three lookups below, or indexed access
	// past them will return null.
	public override int NodeInputCount => base.NodeInputCount + 2;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	public override int NodeImpulseCount => base.NodeImpulseCount + 2;
	// Target is input 0 and SpaceName is input 1. Any other index is reduced by 2 and returns
	// null.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return Target;
		case 1:
			return SpaceName;
		}
		index -= 2;
		return null;
	}
	// ClearedCount is the single output at 0. Any other index is reduced by 1.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
		}
		if (index == 0)
		{
			return ClearedCount;
		}
		index -= 1;
		return null;
	}
	// OnNotFound is impulse 0 and OnCleared is impulse 1. Any other index is reduced by 2 and
	// returns null.
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef syncRef = base.GetImpulseInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return OnNotFound;
		case 1:
			return OnCleared;
		}
		index -= 2;
		return null;
	}
	#endregion IProtoFluxNode

	// Every member is created after the base members, in the same order the fields are declared.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Target = new SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
		SpaceName = new SyncRef<INodeObjectOutput<string>>();
		OnNotFound = new SyncRef<INodeOperation>();
		OnCleared = new SyncRef<INodeOperation>();
		ClearedCount = new NodeValueOutput<int>();
	}

	// Sync members use a flat numbering. Slots 0 to 2 hold persistent, updateOrder and
	// EnabledField, and slots 3 to 7 hold this class's members in declaration order. Any other
	// index throws ArgumentOutOfRangeException. Adding a member means extending this switch in
	// step with InitializeSyncMembers.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return Target;
		case 4: return SpaceName;
		case 5: return OnNotFound;
		case 6: return OnCleared;
		case 7: return ClearedCount;
		default: throw new ArgumentOutOfRangeException();
		}
	}
}

/// <summary>
/// Typed version of the clear node. Its members all come from ClearDynamicVariablesBase, and only
/// the runtime type differs.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
public class ClearDynamicVariablesOfType<T> : ClearDynamicVariablesBase
{
	#region IProtoFluxNodeWithNodeInstance
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ClearDynamicVariablesOfType<T>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ClearDynamicVariablesOfType<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ClearDynamicVariablesOfType<T>();
		TypedNodeInstance = instance;
		return instance as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ClearDynamicVariablesOfType<T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.ClearDynamicVariablesOfType<T>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	#endregion IProtoFluxNodeWithNodeInstance
}

/// <summary>
/// Create node for reference-type values. It adds one object input, InitialValue, after the inputs
/// from CreateDynamicVariable.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
public class CreateDynamicObjectVariable<T> : CreateDynamicVariable<T>
{
	public SyncRef<INodeObjectOutput<T>> InitialValue;

	public override string NodeName => "Create DynVar";

	#region IProtoFluxNodeWithNodeInstance
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.CreateDynamicObjectVariable<T>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.CreateDynamicObjectVariable<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.CreateDynamicObjectVariable<T>();
		TypedNodeInstance = instance;
		return instance as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.CreateDynamicObjectVariable<T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.CreateDynamicObjectVariable<T>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	#endregion IProtoFluxNodeWithNodeInstance

	#region IProtoFluxNode
	// Adds one input after the base's. In GetInputInternal, an index of 0 remaining after the base
	// selects InitialValue, and anything else is reduced by 1.
	public override int NodeInputCount => base.NodeInputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		if (index == 0)
		{
			return InitialValue;
		}
		index -= 1;
		return null;
	}
	#endregion IProtoFluxNode

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// InitialValue is created after all base members. That order matches its final slot in
		// GetSyncMember.
		InitialValue = new SyncRef<INodeObjectOutput<T>>();
	}

	// Target, Path and OnNotFound come from DynamicVariableAction, the next four from
	// CreateDynamicVariable; InitialValue is last at 10.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return Target;
		case 4: return Path;
		case 5: return OnNotFound;
		case 6: return OnCreated;
		case 7: return OnFailed;
		case 8: return CreateDirectlyOnTarget;
		case 9: return CreateNonPersistent;
		case 10: return InitialValue;
		default: throw new ArgumentOutOfRangeException();
		}
	}
}

/// <summary>
/// Create node for value types. T must be unmanaged, the allowed types come from the engine
/// primitives and enums group, and InitialValue reads a value output instead of an object output.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class CreateDynamicValueVariable<T> : CreateDynamicVariable<T> where T : unmanaged
{
	public SyncRef<INodeValueOutput<T>> InitialValue;

	public override string NodeName => "Create DynVar";

	#region IProtoFluxNodeWithNodeInstance
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.CreateDynamicValueVariable<T>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.CreateDynamicValueVariable<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.CreateDynamicValueVariable<T>();
		TypedNodeInstance = instance;
		return instance as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.CreateDynamicValueVariable<T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.CreateDynamicValueVariable<T>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	#endregion IProtoFluxNodeWithNodeInstance

	#region IProtoFluxNode
	// This mirrors the object version: one input added after the base's, with an index of 0
	// remaining selecting InitialValue.
	public override int NodeInputCount => base.NodeInputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		if (index == 0)
		{
			return InitialValue;
		}
		index -= 1;
		return null;
	}
	#endregion IProtoFluxNode

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// InitialValue is created last, after the base members, matching index 10 in
		// GetSyncMember.
		InitialValue = new SyncRef<INodeValueOutput<T>>();
	}

	// Target, Path and OnNotFound come from DynamicVariableAction, the next four from
	// CreateDynamicVariable; InitialValue is last at 10.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return Target;
		case 4: return Path;
		case 5: return OnNotFound;
		case 6: return OnCreated;
		case 7: return OnFailed;
		case 8: return CreateDirectlyOnTarget;
		case 9: return CreateNonPersistent;
		case 10: return InitialValue;
		default: throw new ArgumentOutOfRangeException();
		}
	}
}
