/*
 * Exposes a runtime variable node that stores a value of type T through a proxy node whose data
 * lives in a separate Store component on the same slot. The Store is found by matching its proxy
 * Node to this node, and it is attached and linked when missing. Load and RootDataModelElement
 * both reach the Store through GetRootStore, so either one can create it. Load fills the Store's
 * Value from a "Value" entry. The typed runtime instance is created once, bound or cleared through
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
public class DataModelObjectFieldStore<T> : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyObjectFunctionNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectFieldStore<T>.Store, T>, global::FrooxEngine.IProtoFluxLegacyLoader, IDataModelStore, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement, IVariable<FrooxEngineContext, T>, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IVariable<FrooxEngineContext, T>>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode>
{
	// Width 256, hidden labels and overview mode switched off hand the node body to the storage UI
	// drawn in BuildContentUI.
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

	// Every element name is accepted.
	public override bool GenerateElement(string elementName)
	{
		return true;
	}

	public void Load(DataTreeDictionary node, global::FrooxEngine.LoadControl control, ElementMappingHandler onRemapped)
	{
		// The node's own members are loaded by the base before the Store's Value is touched.
		base.Load((DataTreeNode)node, control);
		// Only the "Value" key is read here; a missing key leaves the Store's Value as it was and
		// writes a log line with this node's hierarchy path.
		if (node.ContainsKey("Value"))
		{
			((SyncElement)GetRootStore().Value).Load(node["Value"], control);
		}
		else
		{
			UniLog.Log("MISSING VALUE on " + ((global::FrooxEngine.IWorldElement)this).ParentHierarchyToString(), false);
		}
	}

	// Calling GetRootStore here means reading this property may attach a Store that did not exist
	// yet.
	public global::FrooxEngine.IWorldElement RootDataModelElement
	{
		get
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectFieldStore<T>.Store rootStore = GetRootStore();
			if (rootStore == null)
			{
				return null;
			}
			return rootStore.Value;
		}
	}

	// The first Store on the slot whose Node target is this node is reused; otherwise a new one is
	// attached and pointed at this node, so later calls find that same Store.
	private global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectFieldStore<T>.Store GetRootStore()
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectFieldStore<T>.Store store = ((ContainerWorker<Component>)((Component)this).Slot).GetComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectFieldStore<T>.Store>(IsOwnStore, false);
		if (store != null)
		{
			return store;
		}
		store = ((ContainerWorker<Component>)((Component)this).Slot).AttachComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectFieldStore<T>.Store>(true, (Action<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectFieldStore<T>.Store>)null);
		((ProtoFluxEngineProxy)store).Node.Target = this;
		return store;
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectFieldStore<T>);

	// The check is forwarded unchanged to the runtime node type for the same T.
	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectFieldStore<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectFieldStore<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// At most one instance exists at a time: a second call throws until ClearInstance runs, and an
	// N that the node can't be cast to returns null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectFieldStore<T> dataModelObjectFieldStore = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectFieldStore<T>();
		TypedNodeInstance = dataModelObjectFieldStore;
		return dataModelObjectFieldStore as N;
	}

	// The instance is replaced only when the given node has the exact runtime type; anything else
	// throws ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectFieldStore<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectFieldStore<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public DataModelObjectFieldStore()
	{
	}

	// Compares by reference through object, so a Store linked to another node on the same slot
	// never matches.
	private bool IsOwnStore(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelObjectFieldStore<T>.Store s)
	{
		return (object)((ProtoFluxEngineProxy)s).Node.Target == this;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Only the three base members are indexed, so any index outside 0 to 2 throws.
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

	public static DataModelObjectFieldStore<T> __New()
	{
		return new DataModelObjectFieldStore<T>();
	}
}
