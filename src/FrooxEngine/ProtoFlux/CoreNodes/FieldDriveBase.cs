/*
 * Base for nodes that drive a field of type T. The drive lives in a Proxy component on the node's
 * slot, and subclasses supply the source input and how legacy Source data loads into it.
 * GetRootProxy finds or attaches that proxy, and TrySetRootTarget, Load and BuildContentUI all
 * reach the drive through it. The content UI shows the driven field's source info and a button
 * that opens an inspector for that field.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.UIX;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
public abstract partial class FieldDriveBase<T> : ProxyVoidNode<FrooxEngineContext, FieldDriveBase<T>.Proxy>, IDrive, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxLegacyLoader
{
	// The component on the node's slot that holds the drive; its Node points back at this node.
	public class Proxy : ProtoFluxEngineProxy
	{
		public FieldDrive<T> Drive;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Drive = new FieldDrive<T>();
		}
	}

	[SyncMethod(typeof(Delegate), null)]
	private void OnOpenInspector(IButton button, ButtonEventData eventData, IField<T> target)
	{
		if (target != null)
		{
			InspectorHelper.OpenInspectorForTarget(target, null, preferNative: false);
		}
	}

	protected abstract void LoadSource(DataTreeNode node, LoadControl loadControl);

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
		// No proxy is added here, so drawing the UI never attaches one; with none, iField is null.
		Proxy proxy = GetRootProxy();
		IField<T> iField = proxy?.Drive.Target;
		SourceHelper.PrintSourceInfo(ui, iField);
		ui.Style.MinWidth = 32f;
		ui.ButtonRef("⤴", OnOpenInspector, iField);
		// Closes the horizontal layout before PopStyle restores the pushed style, MinWidth
		// included.
		ui.NestOut();
		ui.PopStyle();
	}

	public bool TrySetRootTarget(IWorldElement element)
	{
		Proxy rootProxy = GetRootProxy(addIfMissing: true);
		return element is IField<T> target && rootProxy.Drive.TryLink(target);
	}

	public Proxy GetRootProxy(bool addIfMissing = false)
	{
		// Matching by back-reference gives each node on a shared slot its own proxy.
		Proxy proxy = base.Slot.GetComponent((Proxy p) => p.Node.Target == this);
		if (proxy != null)
		{
			return proxy;
		}
		if (!addIfMissing)
		{
			return null;
		}
		proxy = base.Slot.AttachComponent<Proxy>();
		proxy.Node.Target = this;
		return proxy;
	}

	public void Load(DataTreeDictionary dict, LoadControl control, ElementMappingHandler onRemapped)
	{
		// Maps the stored ID onto this node, so legacy data that refers to the old ID resolves
		// here.
		control.AssociateReference(base.ReferenceID, dict["ID"]);
		DataTreeNode dataTreeNode = dict.TryGetNode("Source");
		if (dataTreeNode != null)
		{
			LoadSource(dataTreeNode, control);
		}
		DataTreeNode dataTreeNode2 = dict.TryGetNode("DriveTarget");
		if (dataTreeNode2 != null)
		{
			GetRootProxy(addIfMissing: true).Drive.Load(dataTreeNode2, control);
		}
	}

	public override Type NodeType
	{
		get
		{
			return typeof(FieldDriveBase<T>);
		}
	}
}
