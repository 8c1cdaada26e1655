/*
 * Exposes a runtime variable node that holds a reference to a world element of type T through a
 * proxy node that keeps the reference in a separate Store component on the same slot. GetRootStore
 * returns the Store linked back to this node, or attaches and links a new one. Load and
 * RootDataModelElement both reach the Store that way, so either one can create it. Load copies a
 * "Target" entry into the Store's reference. One typed runtime instance is managed through
 * Instantiate, AssociateInstanceInternal and ClearInstance.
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
public class DataModelObjectRefStore<T> : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyObjectFunctionNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectRefStore<T>.Store, T>, global::FrooxEngine.IProtoFluxLegacyLoader, IDataModelStore, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement, IVariable<FrooxEngineContext, T>, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IVariable<FrooxEngineContext, T>>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode> where T : class, global::FrooxEngine.IWorldElement
{
	// A width of 256, no labels and overview mode forced off leave the node body to the storage UI
	// from BuildContentUI.
	public override float? OverrideWidth => 256f;

	public override bool SupressLabels => true;

	public override bool SupressHeaderAndFooter => false;

	public override bool? OverrideOverviewMode => false;

	// The title is T's display name followed by " Data Model Store".
	public override string NodeName => typeof(T).GetNiceName() + " Data Model Store";

	public override void BuildContentUI(ProtoFluxNodeVisual visual, global::FrooxEngine.UIX.UIBuilder ui)
	{
		StorageNodeHelper.GenerateUIForStorageNode(this, ui);
	}

	// No element name is rejected.
	public override bool GenerateElement(string elementName)
	{
		return true;
	}

	public void Load(DataTreeDictionary node, global::FrooxEngine.LoadControl control, ElementMappingHandler onRemapped)
	{
		// Base members load first, then the Store's reference is restored from "Target".
		base.Load((DataTreeNode)node, control);
		if (node.ContainsKey("Target"))
		{
			((SyncElement)GetRootStore().Target).Load(node["Target"], control);
		}
		else
		{
			// Without a "Target" entry the Store's reference keeps its current value and a log
			// line gives this node's hierarchy path.
			UniLog.Log("MISSING TARGET ON " + ((global::FrooxEngine.IWorldElement)this).ParentHierarchyToString(), false);
		}
	}

	// Can attach a new Store as a side effect, because GetRootStore creates one when no Store
	// matches.
	public global::FrooxEngine.IWorldElement RootDataModelElement => GetRootStore()?.Target;

	// The match is by the Store's Node target, so a Store belonging to another node on the same
	// slot is skipped and this node gets its own.
	private global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectRefStore<T>.Store GetRootStore()
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectRefStore<T>.Store store = ((ContainerWorker<Component>)((Component)this).Slot).GetComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectRefStore<T>.Store>(IsOwnStore, false);
		if (store != null)
		{
			return store;
		}
		store = ((ContainerWorker<Component>)((Component)this).Slot).AttachComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectRefStore<T>.Store>(true, (Action<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectRefStore<T>.Store>)null);
		((ProtoFluxEngineProxy)store).Node.Target = this;
		return store;
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectRefStore<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectRefStore<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if an instance already exists; ClearInstance must run before a new one can be made.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectRefStore<T> dataModelObjectRefStore = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectRefStore<T>();
		TypedNodeInstance = dataModelObjectRefStore;
		return dataModelObjectRefStore as N;
	}

	// Only the exact runtime node type for T is accepted; any other node throws ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectRefStore<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectRefStore<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public DataModelObjectRefStore()
	{
	}

	private bool IsOwnStore(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectRefStore<T>.Store s)
	{
		// A reference comparison through object, so only a Store linked to this very node counts
		// as its own.
		return (object)((ProtoFluxEngineProxy)s).Node.Target == this;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Maps indices 0 to 2 to the base members; anything else throws.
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

	public static DataModelObjectRefStore<T> __New()
	{
		return new DataModelObjectRefStore<T>();
	}
}
