/*
 * Checks how bindings build their node visuals and inspector UI, and how they find or attach root
 * proxy components for the fields they read, drive or store. BuildVisual first asserts the
 * UIBuilder came back balanced: same current slot, no nesting or style left, default widths. It
 * then returns the Content slot that each per-node check looks into. The proxy tests expect each
 * root proxy on the node's own slot, linked back to its node, refusing targets of the wrong kind.
 * The legacy test redirects an old RefTarget at a store node to that store's value.
 */
using System.Linq;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.UIX;
using Xunit;
using StoreProxy = ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.DataModelValueFieldStore<float>.Store;

namespace ProtoFluxBindings.Tests
{
	public class NodeUIAndRootProxyTests
	{
		/// <summary>Makes the node's visual build its UI; checks the builder ended where it began and gives the node's content slot.</summary>
		private static Slot BuildVisual(ProtoFluxNode node)
		{
			ProtoFluxNodeVisual visual = node.EnsureVisual();
			UIBuilder ui = visual.GenerateVisual(node);
			Assert.Same(visual.Slot, ui.Current);
			Assert.Equal(0, ui.NestingDepth);
			Assert.Equal(0, ui.StyleDepth);
			// Widths back at -1 show that any style pushed while building was popped again.
			Assert.Equal(-1f, ui.Style.MinWidth);
			Assert.Equal(-1f, ui.Style.FlexibleWidth);
			Slot layout = Assert.Single(visual.Slot.Children);
			// Nodes that suppress header and footer are exempt; every other node must end its
			// layout with a Footer child.
			if (!node.SupressHeaderAndFooter) Assert.Equal("Footer", layout.Children[layout.Children.Count - 1].Name);
			return layout.Children.Single(c => c.Name == "Content");
		}

		private static string TextOf(Slot slot) => slot.GetComponent<Text>().Content.Value;

		[Fact]
		public void NodeUIIsBuiltIntoTheUIBuilder()
		{
			World world = new World();
			Sync<float> field = world.AddSlot("Target").AttachComponent<ValueField<float>>().Value;
			Slot nodes = world.AddSlot("Nodes");

			ValueSource<float> source = nodes.AddSlot("Source").AttachComponent<ValueSource<float>>();
			// Setting a root source before building makes the visual show which field is read,
			// with a button for it.
			source.TrySetRootSource(field);
			Slot row = Assert.Single(BuildVisual(source).Children);
			// The layout's first child is expected to hold no child named Source, so the reference
			// member is not drawn as its own entry there.
			Assert.DoesNotContain(source.EnsureVisual().Slot.Children[0].Children, c => c.Name == "Source");
			// The label gives the member name and, in half-size text, the component type and slot
			// the field belongs to.
			Assert.Equal("Value\n<size=50%>On: ValueField`1 (Target)</size>", TextOf(row.Children[0]));
			// Pressing the button opens the field in an inspector, which
			// InspectorHelper.LastOpened records.
			row.Children[1].GetComponent<Button>().Press();
			Assert.Same(field, InspectorHelper.LastOpened);

			ValueInput<float> input = nodes.AddSlot("Input").AttachComponent<ValueInput<float>>();
			Slot editor = Assert.Single(Assert.Single(BuildVisual(input).Children).Children);
			Assert.Equal("Value", TextOf(editor.Children[0]));

			ValueDisplay<float> display = nodes.AddSlot("Display").AttachComponent<ValueDisplay<float>>();
			Slot shown = Assert.Single(Assert.Single(BuildVisual(display).Children).Children);
			Assert.NotNull(shown.GetComponent<Button>());
			// A fresh float display shows "0" and carries a button.
			Assert.Equal("0", TextOf(shown));

			ValueRelay<float> relay = nodes.AddSlot("Relay").AttachComponent<ValueRelay<float>>();
			// Relays build no content at all.
			Assert.Empty(BuildVisual(relay).Children);

			CallInput call = nodes.AddSlot("Call").AttachComponent<CallInput>();
			Slot inspector = world.AddSlot("Inspector");
			call.BuildInspectorUI(new UIBuilder(inspector));
			// The inspector UI starts with the component's type name, followed by a row holding
			// the call control.
			Assert.Equal("CallInput", TextOf(inspector.Children[0]));
			Assert.Equal("ProtoFlux.UI.Call", TextOf(inspector.Children[1].Children[0]));
		}

		[Fact]
		public void RootProxiesAreFoundOrAttachedOnTheNodeSlotAndLinked()
		{
			World world = new World();
			Slot slot = world.AddSlot("Nodes");
			Sync<float> field = world.AddSlot("Target").AttachComponent<ValueField<float>>().Value;

			ValueSource<float> source = slot.AttachComponent<ValueSource<float>>();
			Assert.True(source.TrySetRootSource(field));
			// The source is held through a GlobalReference attached on the node's own slot, so the
			// field itself can live anywhere in the world.
			GlobalReference<IValue<float>> reference = slot.GetComponent<GlobalReference<IValue<float>>>();
			Assert.Same(reference, source.Source.Target);
			Assert.Same(field, reference.Reference.Target);

			ValueFieldDrive<float> drive = slot.AttachComponent<ValueFieldDrive<float>>();
			ValueFieldDrive<float> other = slot.AttachComponent<ValueFieldDrive<float>>();
			Assert.True(drive.TrySetRootTarget(field));
			// Two drives on one slot each need their own proxy: the second, never given a target,
			// finds none.
			Assert.Null(other.GetRootProxy());
			FieldDriveBase<float>.Proxy proxy = drive.GetRootProxy();
			Assert.Same(drive, proxy.Node.Target);
			Assert.Same(field, proxy.Drive.Target);

			SyncRef<Slot> slotReference = world.AddSlot("Holder").AttachComponent<GlobalReference<Slot>>().Reference;
			ReferenceDrive<Slot> referenceDrive = slot.AttachComponent<ReferenceDrive<Slot>>();
			Assert.True(referenceDrive.TrySetRootTarget(slotReference));
			ReferenceDrive<Slot>.Proxy referenceProxy = slot.GetComponent<ReferenceDrive<Slot>.Proxy>();
			Assert.Same(referenceDrive, referenceProxy.Node.Target);
			Assert.Same(slotReference, referenceProxy.Drive.Target);

			DataModelValueFieldStore<float> store = slot.AttachComponent<DataModelValueFieldStore<float>>();
			// Reading RootDataModelElement attaches a Store proxy on first use and returns its
			// Value; later reads give the same element.
			IWorldElement root = store.RootDataModelElement;
			StoreProxy own = slot.Components.OfType<StoreProxy>().Single();
			Assert.Same(store, own.Node.Target);
			Assert.Same(own.Value, root);
			Assert.Same(root, store.RootDataModelElement);
			// A second store on the same slot gets its own proxy instead of sharing the first
			// one's, giving two Store proxies.
			DataModelValueFieldStore<float> second = slot.AttachComponent<DataModelValueFieldStore<float>>();
			Assert.NotSame(root, second.RootDataModelElement);
			Assert.Equal(2, slot.Components.OfType<StoreProxy>().Count());
		}

		[Fact]
		public void RootTargetOfTheWrongKindIsRefused()
		{
			World world = new World();
			Slot slot = world.AddSlot("Nodes");
			Sync<int> wrong = world.AddSlot("Target").AttachComponent<ValueField<int>>().Value;

			ValueSource<float> source = slot.AttachComponent<ValueSource<float>>();
			// A Sync<int> cannot be a float source. The call returns false, yet the
			// GlobalReference is attached anyway and stays empty.
			Assert.False(source.TrySetRootSource(wrong));
			Assert.Null(slot.GetComponent<GlobalReference<IValue<float>>>().Reference.Target);

			ValueFieldDrive<float> drive = slot.AttachComponent<ValueFieldDrive<float>>();
			Assert.False(drive.TrySetRootTarget(wrong));
			// Likewise, the drive's proxy exists after the refused call but drives nothing.
			Assert.Null(drive.GetRootProxy().Drive.Target);

			ReferenceDrive<Slot> referenceDrive = slot.AttachComponent<ReferenceDrive<Slot>>();
			// A Slot is not a reference to a Slot, so the reference drive refuses it.
			Assert.False(referenceDrive.TrySetRootTarget(slot));
		}

		[Fact]
		public void LegacySourceOnAStoreNodeIsFixedToTheStoresValue()
		{
			World world = new World();
			DataModelValueFieldStore<float> store = world.AddSlot("Store").AttachComponent<DataModelValueFieldStore<float>>();
			ValueSource<float> source = world.AddSlot("Source").AttachComponent<ValueSource<float>>();
			LoadControl control = new LoadControl();
			// The store is registered under the ID the old RefTarget names, so FinishLoad can
			// resolve that reference.
			control.RegisterElement("old store", store);
			DataTreeDictionary saved = new DataTreeDictionary();
			saved.Add("RefTarget", "old store");

			source.Load(saved, control, null);
			control.FinishLoad();

			GlobalReference<IValue<float>> reference = source.Slot.GetComponent<GlobalReference<IValue<float>>>();
			Assert.Same(reference, source.Source.Target);
			// The reference ends at the store's root data-model element rather than at the store
			// component itself.
			Assert.Same(store.RootDataModelElement, reference.Reference.Target);
		}
	}
}
