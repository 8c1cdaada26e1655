/*
 * Exposes a runtime variable node that stores an unmanaged value of type T through a proxy value
 * node whose data lives in a separate Store component on the same slot. GetRootStore finds the
 * Store linked back to this node or attaches and links a new one, and Load and
 * RootDataModelElement both reach it that way. Load fills the Store's Value from a "Value" or
 * "State" entry. An instance that is a DataModelBooleanToggle gets different display settings and
 * no storage UI. One typed runtime instance is managed through Instantiate,
 * AssociateInstanceInternal and ClearInstance.
 */
using System;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Grouping("Engine.DataModelStore")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables" })]
public class DataModelValueFieldStore<T> : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyValueFunctionNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<T>.Store, T>, global::FrooxEngine.IProtoFluxLegacyLoader, IDataModelStore, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement, IVariable<FrooxEngineContext, T>, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IVariable<FrooxEngineContext, T>>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode> where T : unmanaged
{
	// A DataModelBooleanToggle gets null here, so no width is forced; every other instance is
	// fixed at 256.
	public override float? OverrideWidth => (this is DataModelBooleanToggle) ? null : new float?(256f);

	// Labels are hidden except on a DataModelBooleanToggle, which keeps them.
	public override bool SupressLabels => this is not DataModelBooleanToggle;

	public override bool SupressHeaderAndFooter => false;

	// Null for a DataModelBooleanToggle, so overview mode is not overridden; false for every other
	// instance.
	public override bool? OverrideOverviewMode => (this is DataModelBooleanToggle) ? null : new bool?(false);

	public override string NodeName => typeof(T).GetNiceName() + " Data Model Store";

	public override void BuildContentUI(ProtoFluxNodeVisual visual, global::FrooxEngine.UIX.UIBuilder ui)
	{
		// A DataModelBooleanToggle draws no storage UI here, so its body comes only from what the
		// base and the settings above produce.
		if (!(this is DataModelBooleanToggle))
		{
			StorageNodeHelper.GenerateUIForStorageNode(this, ui);
		}
	}

	// Accepts every element name.
	public override bool GenerateElement(string elementName)
	{
		return true;
	}

	public void Load(DataTreeDictionary node, global::FrooxEngine.LoadControl control, ElementMappingHandler onRemapped)
	{
		// The base load restores the node's own members before the Store's Value is written.
		base.Load((DataTreeNode)node, control);
		// "Value" is read first and "State" only if "Value" is absent; with neither present the
		// Store's Value stays as it was and a log line is written.
		if (node.ContainsKey("Value"))
		{
			((SyncElement)GetRootStore().Value).Load(node["Value"], control);
		}
		else if (node.ContainsKey("State"))
		{
			((SyncElement)GetRootStore().Value).Load(node["State"], control);
		}
		else
		{
			UniLog.Log("MISSING VALUE on " + ((global::FrooxEngine.IWorldElement)this).ParentHierarchyToString(), false);
		}
	}

	// Reading this property goes through GetRootStore and can attach a new Store.
	public global::FrooxEngine.IWorldElement RootDataModelElement
	{
		get
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<T>.Store rootStore = GetRootStore();
			if (rootStore == null)
			{
				return null;
			}
			return rootStore.Value;
		}
	}

	// The Store whose Node target is this node is reused; if none exists one is attached and
	// linked, so each node on a slot keeps its own Store.
	private global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<T>.Store GetRootStore()
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<T>.Store store = ((ContainerWorker<Component>)((Component)this).Slot).GetComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<T>.Store>(IsOwnStore, false);
		if (store != null)
		{
			return store;
		}
		store = ((ContainerWorker<Component>)((Component)this).Slot).AttachComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<T>.Store>(true, (Action<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<T>.Store>)null);
		((ProtoFluxEngineProxy)store).Node.Target = this;
		return store;
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<T>);

	// Forwards the generic-type check to the runtime node type for the same T.
	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Only one instance is allowed: a repeat call throws until ClearInstance, and an N that the
	// node can't be cast to yields null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<T> dataModelValueFieldStore = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<T>();
		TypedNodeInstance = dataModelValueFieldStore;
		return dataModelValueFieldStore as N;
	}

	// Binds only a node of the exact runtime type; any other node throws ArgumentException and the
	// current instance stays.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public DataModelValueFieldStore()
	{
	}

	private bool IsOwnStore(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<T>.Store s)
	{
		// The cast to object makes this a reference check against this node.
		return (object)((ProtoFluxEngineProxy)s).Node.Target == this;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Only indices 0 to 2 exist, all base members; any other index throws
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static DataModelValueFieldStore<T> __New()
	{
		return new DataModelValueFieldStore<T>();
	}
}
