// Stand-in for the engine's node visual (FrooxEngine core, not in this repository), as far as the node UI
// and root proxy jobs need it. The visual builds its node's UI with a UIBuilder
// on its own slot; nothing is laid out or rendered. A reference keeps a loaded id that names an
// element of another kind, as the engine's references keep their ids, so legacy fixes can read it.
using System.Collections.Generic;
using FrooxEngine.UIX;

namespace FrooxEngine
{
	public partial interface ISyncRef
	{
		/// <summary>Keeps an id loaded for this reference whose element is of a kind it does not take.</summary>
		void KeepUnresolved(RefID id)
		{
		}
	}

	public partial class SyncRef<T>
	{
		private RefID _unresolved;

		/// <summary>The id of the target; while no target is set, the loaded id it could not take.</summary>
		public RefID Value => Target != null ? RefID.Of(Target) : _unresolved;

		public void KeepUnresolved(RefID id) => _unresolved = id;
	}
}

namespace FrooxEngine.ProtoFlux
{
	public partial class ProtoFluxNodeVisual
	{
		/// <summary>
		/// Builds the node's UI on this visual's slot: one vertical layout holding the header (the
		/// node's name), a row per element the node lets generate (named after the element, with a
		/// connector image and, unless labels are suppressed, the element's name), a "Content" slot
		/// the node builds its own content into, and the footer. Header and footer are left out when
		/// the node suppresses them. Returns the builder, back on this visual's slot.
		/// </summary>
		public UIBuilder GenerateVisual(ProtoFluxNode node)
		{
			UIBuilder ui = new UIBuilder(Slot);
			ui.VerticalLayout();
			if (!node.SupressHeaderAndFooter) ui.Text(node.NodeName);
			foreach (IWorldElement element in Elements(node))
			{
				if (!node.GenerateElement(element.Name)) continue;
				ui.HorizontalLayout().Slot.Name = element.Name;
				ui.Image();
				if (!node.SupressLabels) ui.Text(element.Name);
				ui.NestOut();
			}
			ui.NestInto(ui.Next("Content"));
			node.BuildContentUI(this, ui);
			ui.NestOut();
			if (!node.SupressHeaderAndFooter) ui.Image().Slot.Name = "Footer";
			ui.NestOut();
			return ui;
		}

		/// <summary>The node's inputs, outputs, impulses, operations, references and global references, then its lists.</summary>
		private static IEnumerable<IWorldElement> Elements(ProtoFluxNode node)
		{
			for (int i = 0; i < node.NodeInputCount; i++) yield return node.GetInput(i);
			for (int i = 0; i < node.NodeOutputCount; i++) yield return node.GetOutput(i);
			for (int i = 0; i < node.NodeImpulseCount; i++) yield return node.GetImpulse(i);
			for (int i = 0; i < node.NodeOperationCount; i++) yield return node.GetOperation(i);
			for (int i = 0; i < node.NodeReferenceCount; i++) yield return node.GetReference(i);
			for (int i = 0; i < node.NodeGlobalRefCount; i++) yield return node.GetGlobalRef(i);
			for (int i = 0; i < node.NodeInputListCount; i++) yield return node.GetInputList(i);
			for (int i = 0; i < node.NodeOutputListCount; i++) yield return node.GetOutputList(i);
			for (int i = 0; i < node.NodeImpulseListCount; i++) yield return node.GetImpulseList(i);
			for (int i = 0; i < node.NodeOperationListCount; i++) yield return node.GetOperationList(i);
		}
	}
}
