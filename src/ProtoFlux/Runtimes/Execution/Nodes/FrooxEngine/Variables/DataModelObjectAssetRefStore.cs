/*
 * Exposes a runtime variable node that holds an asset reference of type T through a proxy node
 * that keeps its data in a separate Store component on the same slot. GetRootStore finds the Store
 * whose proxy Node points back at this node, or attaches one and links it. Load and
 * RootDataModelElement both go through GetRootStore, so either one can create that Store. Load
 * restores the Store's Target from a "Target" or "Clip" entry. Instantiate,
 * AssociateInstanceInternal and ClearInstance hold at most one typed runtime instance at a time.
 */
using System;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;

[Grouping("Engine.DataModelStore")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables" })]
public class DataModelObjectAssetRefStore<T> : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyObjectFunctionNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectAssetRefStore<T>.Store, global::FrooxEngine.IAssetProvider<T>>, global::FrooxEngine.IProtoFluxLegacyLoader, IDataModelStore, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement, IVariable<FrooxEngineContext, global::FrooxEngine.IAssetProvider<T>>, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IVariable<FrooxEngineContext, global::FrooxEngine.IAssetProvider<T>>>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode> where T : class, global::FrooxEngine.IAsset
{
	// A fixed width of 256 with labels hidden and overview mode forced off leaves the node body to
	// the storage UI built in BuildContentUI.
	public override float? OverrideWidth => 256f;

	public override bool SupressLabels => true;

	public override bool SupressHeaderAndFooter => false;

	public override bool? OverrideOverviewMode => false;

	// The title is T's display name followed by " Asset Store", so it changes with the generic
	// argument.
	public override string NodeName => typeof(T).GetNiceName() + " Asset Store";

	public override void BuildContentUI(ProtoFluxNodeVisual visual, global::FrooxEngine.UIX.UIBuilder ui)
	{
		StorageNodeHelper.GenerateUIForStorageNode(this, ui);
	}

	// Returns true for every element name, so no element is filtered out here.
	public override bool GenerateElement(string elementName)
	{
		return true;
	}

	public void Load(DataTreeDictionary node, global::FrooxEngine.LoadControl control, ElementMappingHandler onRemapped)
	{
		// The base load runs first so that the node's own members are restored before the Store's
		// reference is written.
		base.Load((DataTreeNode)node, control);
		// GetRootStore attaches and links a Store if none matches, so there is always a reference
		// to load into.
		global::FrooxEngine.AssetRef<T> target = GetRootStore().Target;
		// "Target" is checked before "Clip", so if both keys are present only "Target" is read.
		if (node.ContainsKey("Target"))
		{
			((SyncElement)target).Load(node["Target"], control);
		}
		else if (node.ContainsKey("Clip"))
		{
			((SyncElement)target).Load(node["Clip"], control);
		}
		else
		{
			// With neither key present, the Store's reference is left as it was and only a log
			// line naming this node's place in the hierarchy is written.
			UniLog.Log("MISSING Target/Clip on " + ((global::FrooxEngine.IWorldElement)this).ParentHierarchyToString(), false);
		}
	}

	// Reading this property calls GetRootStore, so it can attach a new Store component as a side
	// effect.
	public global::FrooxEngine.IWorldElement RootDataModelElement
	{
		get
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectAssetRefStore<T>.Store rootStore = GetRootStore();
			if (rootStore == null)
			{
				return null;
			}
			return rootStore.Target;
		}
	}

	// Because the search matches on the Store's Node target and not on type alone, several such
	// nodes on one slot each keep their own Store.
	private global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectAssetRefStore<T>.Store GetRootStore()
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectAssetRefStore<T>.Store store = ((ContainerWorker<Component>)((Component)this).Slot).GetComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectAssetRefStore<T>.Store>(IsOwnStore, false);
		if (store != null)
		{
			return store;
		}
		// Setting Node.Target right after attaching is what lets IsOwnStore match this Store on
		// later calls; without it every call would attach another Store.
		store = ((ContainerWorker<Component>)((Component)this).Slot).AttachComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectAssetRefStore<T>.Store>(true, (Action<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectAssetRefStore<T>.Store>)null);
		((ProtoFluxEngineProxy)store).Node.Target = this;
		return store;
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectAssetRefStore<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectAssetRefStore<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// A second call throws until ClearInstance resets the instance; the result is cast with "as",
	// so an N the node type can't be cast to yields null while the instance is still stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectAssetRefStore<T> dataModelObjectAssetRefStore = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectAssetRefStore<T>();
		TypedNodeInstance = dataModelObjectAssetRefStore;
		return dataModelObjectAssetRefStore as N;
	}

	// A node of any other type throws ArgumentException and leaves the current instance unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectAssetRefStore<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectAssetRefStore<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public DataModelObjectAssetRefStore()
	{
	}

	private bool IsOwnStore(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectAssetRefStore<T>.Store s)
	{
		// The cast to object forces a reference comparison, so only the Store linked to this exact
		// node matches.
		return (object)((ProtoFluxEngineProxy)s).Node.Target == this;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Indices 0 to 2 map to the three base members; this class adds none of its own, so any other
	// index throws.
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

	public static DataModelObjectAssetRefStore<T> __New()
	{
		return new DataModelObjectAssetRefStore<T>();
	}
}
