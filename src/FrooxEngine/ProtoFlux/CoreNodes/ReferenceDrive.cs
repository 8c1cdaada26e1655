/*
 * Node that drives a SyncRef<T>, the reference form of the field-drive nodes. Its Proxy holds an
 * ElementDrive over the SyncRef, and Target is the one input it adds. It draws the same content UI
 * as the field drives, finding its proxy by back-reference without attaching one. TrySetRootTarget
 * reuses or attaches a proxy before linking. It holds one runtime node at a time through
 * Instantiate, AssociateInstanceInternal and ClearInstance.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.UIX;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
public partial class ReferenceDrive<T> : ProxyVoidNode<FrooxEngineContext, ReferenceDrive<T>.Proxy>, IDrive, IProtoFluxNode, IWorker, IWorldElement where T : class, IWorldElement
{
	// The component on the node's slot that holds the drive; its Node points back at this node.
	public class Proxy : ProtoFluxEngineProxy
	{
		public ElementDrive<SyncRef<T>> Drive;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Drive = new ElementDrive<SyncRef<T>>();
		}
	}

	public SyncRef<INodeObjectOutput<T>> Target;

	[SyncMethod(typeof(Delegate), null)]
	private void OnOpenInspector(IButton button, ButtonEventData eventData, SyncRef<T> target)
	{
		// Null when no proxy exists or its drive has no target; the button then does nothing.
		if (target != null)
		{
			InspectorHelper.OpenInspectorForTarget(target, null, preferNative: false);
		}
	}

	public override float? OverrideWidth => 256f;

	public override bool SupressLabels => true;

	public override bool SupressHeaderAndFooter => false;

	public override bool? OverrideOverviewMode => false;

	public override bool GenerateElement(string elementName)
	{
		return true;
	}

	public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
	{
		ui.PushStyle();
		ui.HorizontalLayout().PaddingLeft.Value = 24f;
		// Looked up without attaching, so drawing the UI never adds a proxy.
		Proxy proxy = base.Slot.GetComponent((Proxy p) => p.Node.Target == this);
		SyncRef<T> syncRef = proxy?.Drive.Target;
		SourceHelper.PrintSourceInfo(ui, syncRef);
		ui.Style.MinWidth = 32f;
		ui.ButtonRef("⤴", OnOpenInspector, syncRef);
		ui.NestOut();
		ui.PopStyle();
	}

	public bool TrySetRootTarget(IWorldElement element)
	{
		// A proxy matched by the predicate already points at this node, so a null Node.Target
		// marks one just attached.
		Proxy proxy = base.Slot.GetComponentOrAttach((Proxy p) => p.Node.Target == this);
		if (proxy.Node.Target == null)
		{
			proxy.Node.Target = this;
		}
		// Only a SyncRef<T> can be linked; any other element returns false, and the proxy is left
		// in place.
		return element is SyncRef<T> target && proxy.Drive.TryLink(target);
	}

	public override Type NodeType
	{
		get
		{
			// global:: selects the runtime node type, not this class of the same name.
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceDrive<T>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceDrive<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Call ClearInstance before instantiating again.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceDrive<T> referenceDrive = new global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceDrive<T>();
		TypedNodeInstance = referenceDrive;
		return referenceDrive as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceDrive<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceDrive<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		if (index == 0)
		{
			// Index 0 is the first input after the base's; a miss lowers index by one so a derived
			// override continues from its own first input.
			return Target;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Target = new SyncRef<INodeObjectOutput<T>>();
	}

	// Target follows the three common members at index 3.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Target;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
}
