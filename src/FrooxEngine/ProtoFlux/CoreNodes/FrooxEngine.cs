/*
 * Wraps four source nodes and one async method proxy so that they can live in a world as
 * components, each tied to a single runtime node instance that is created once through Instantiate
 * or bound through AssociateInstanceInternal. The four source classes share one pattern. Their
 * Source field points to a GlobalReference component, which GetRootReference attaches to the
 * node's own slot the first time it is needed. The root-reference properties and the legacy Load
 * path all go through that component. Load restores the base state and then the stored RefTarget,
 * and defers reference repair until OnLoaded fires. UserRefSource may also create an adapter
 * component at that point.
 */
using Elements.Assets;
using Elements.Core;
using Elements.Quantity;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.UIX;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;
using Renderite.Shared;
using SkyFrost.Base.Models;
using SkyFrost.Base;
using System;
using System.Threading.Tasks;
using Awwdio;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	// FrooxEngine.ProtoFlux.CoreNodes.ReferenceSource`1
	[Grouping("Engine.RefSource")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Core")]
	public class ReferenceSource<T> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.ChangeableSource<SyncRef<T>, T>, global::FrooxEngine.ProtoFlux.CoreNodes.ISource, IProtoFluxLegacyLoader where T : class, IWorldElement
	{
		/// <summary>
		/// Fixed width for the node visual, so the info text and the inspector button fit on one
		/// row.
		/// </summary>
		public override float? OverrideWidth => 256;

		public override bool SupressLabels => true;

		public override bool SupressHeaderAndFooter => false;

		public override bool? OverrideOverviewMode => false;

		/// <summary>
		/// Builds one row holding the source info and an inspector button. PushStyle and PopStyle
		/// bracket the changes, so the MinWidth set below does not leak into UI built after this
		/// node. NestOut closes the horizontal layout before the style is restored. When no
		/// GlobalReference is attached yet, sync is null, and the button then carries null, which
		/// OnOpenInspector ignores.
		/// </summary>
		public override void BuildContentUI(global::FrooxEngine.ProtoFlux.ProtoFluxNodeVisual visual, global::FrooxEngine.UIX.UIBuilder ui)
		{
			ui.PushStyle();
			// Right padding leaves 24 units clear at the row's end.
			ui.HorizontalLayout().PaddingRight.Value = 24f;
			var sync = this.Source.Target?.Value;
			SourceHelper.PrintSourceInfo(ui, sync);
			// Set after the info is printed, so the minimum width of 32 applies only to the
			// button.
			ui.Style.MinWidth = 32;
			ui.ButtonRef("\u2934", this.OnOpenInspector, sync);
			ui.NestOut();
			ui.PopStyle();
		}

		/// <summary>
		/// Returns false only for "Source" and true for every other element name. The reference
		/// field is drawn by BuildContentUI instead.
		/// </summary>
		public override bool GenerateElement(string elementName) => elementName != "Source";

		/// <summary>
		/// Returns the GlobalReference that Source points to. If Source is empty, or points to
		/// something of another type, the `as` cast yields null. With attachIfMissing set, a new
		/// component is then attached to this node's slot and Source is repointed to it. With
		/// attachIfMissing false, the result can be null. Every caller in this class passes true,
		/// so reading any root property can add a component.
		/// </summary>
		global::FrooxEngine.ProtoFlux.GlobalReference<SyncRef<T>> GetRootReference(bool attachIfMissing)
		{
			var rootReference = this.Source.Target as global::FrooxEngine.ProtoFlux.GlobalReference<SyncRef<T>>;
			if (rootReference == null && attachIfMissing)
			{
				rootReference = this.Slot.AttachComponent<global::FrooxEngine.ProtoFlux.GlobalReference<SyncRef<T>>>();
				this.Source.Target = rootReference;
			}
			return rootReference;
		}

		/// <summary>
		/// Marked as a sync method so it can be bound as the button's delegate and receive the
		/// button's argument.
		/// </summary>
		[SyncMethod(typeof(Delegate), null)]
		void OnOpenInspector(global::FrooxEngine.IButton button, global::FrooxEngine.ButtonEventData eventData, SyncRef<T> target)
		{
			// A null argument means nothing was attached when the UI was built, so there is
			// nothing to inspect.
			if (target == null)
				return;
			InspectorHelper.OpenInspectorForTarget(target);
		}

		/// <summary>
		/// Legacy load. The base fields load first; reading RootSourceReference then attaches a
		/// GlobalReference if none exists, so the stored RefTarget goes into that component.
		/// FixReference is queued with OnLoaded rather than run now, so it runs when the loader
		/// fires that callback.
		/// </summary>
		public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
		{
			base.Load((DataTreeNode)node, control);
			if (node.ContainsKey("RefTarget")) this.RootSourceReference.Load(node["RefTarget"], control);
			control.OnLoaded(this, () => LegacyProtoFluxLoader.FixReference(this.RootSourceReference));
		}

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceSource<T>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceSource<T> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		/// <summary>
		/// Each wrapper holds at most one runtime instance. A second call throws until
		/// ClearInstance runs. The `as N` cast returns null if N is not compatible with the
		/// concrete node type.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceSource<T>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		/// <summary>
		/// Binds an existing runtime node in place of creating one. Any other node type throws,
		/// which leaves the current instance unchanged.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceSource<T> instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceSource<T>));
		}

		/// <summary>
		/// Resets the instance so Instantiate can succeed again.
		/// </summary>
		public override void ClearInstance() => TypedNodeInstance = default;
		public override string NodeName => "RefSource";
		/// <summary>
		/// Each of these three members goes through GetRootReference(true), so the first access
		/// attaches the GlobalReference component.
		/// </summary>
		public ISyncRef RootSourceReference => GetRootReference(true).Reference;
		/// <summary>
		/// Two hops: the outer reference's target is a SyncRef&lt;T&gt;, and the second Target is
		/// the T that this SyncRef&lt;T&gt; points to.
		/// </summary>
		public object BoxedRootValue => GetRootReference(true).Reference.Target.Target;
		public bool TrySetRootSource(IWorldElement element) => GetRootReference(true).Reference.TrySet(element);
	}

	// FrooxEngine.ProtoFlux.CoreNodes.SlotSource
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Core")]
	public class SlotSource : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.ChangeableSource<Slot, Slot>, global::FrooxEngine.ProtoFlux.CoreNodes.ISource, IProtoFluxLegacyLoader
	{
		public override float? OverrideWidth => 256;

		public override bool SupressLabels => true;

		public override bool SupressHeaderAndFooter => false;

		public override bool? OverrideOverviewMode => false;

		public override void BuildContentUI(global::FrooxEngine.ProtoFlux.ProtoFluxNodeVisual visual, global::FrooxEngine.UIX.UIBuilder ui)
		{
			ui.PushStyle();
			ui.HorizontalLayout().PaddingRight.Value = 24f;
			var sync = this.Source.Target?.Value;
			SourceHelper.PrintSourceInfo(ui, sync);
			ui.Style.MinWidth = 32;
			ui.ButtonRef("\u2934", this.OnOpenInspector, sync);
			ui.NestOut();
			ui.PopStyle();
		}

		public override bool GenerateElement(string elementName) => elementName != "Source";

		/// <summary>
		/// Same lazy attach as in ReferenceSource, with a GlobalReference&lt;Slot&gt; as the
		/// component type.
		/// </summary>
		global::FrooxEngine.ProtoFlux.GlobalReference<Slot> GetRootReference(bool attachIfMissing)
		{
			var rootReference = this.Source.Target as global::FrooxEngine.ProtoFlux.GlobalReference<Slot>;
			if (rootReference == null && attachIfMissing)
			{
				rootReference = this.Slot.AttachComponent<global::FrooxEngine.ProtoFlux.GlobalReference<Slot>>();
				this.Source.Target = rootReference;
			}
			return rootReference;
		}

		[SyncMethod(typeof(Delegate), null)]
		void OnOpenInspector(global::FrooxEngine.IButton button, global::FrooxEngine.ButtonEventData eventData, Slot target)
		{
			if (target == null)
				return;
			InspectorHelper.OpenInspectorForTarget(target);
		}

		/// <summary>
		/// Same legacy load order as the other sources: the base first, then RefTarget, then
		/// deferred repair.
		/// </summary>
		public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
		{
			base.Load((DataTreeNode)node, control);
			if (node.ContainsKey("RefTarget")) this.RootSourceReference.Load(node["RefTarget"], control);
			control.OnLoaded(this, () => LegacyProtoFluxLoader.FixReference(this.RootSourceReference));
		}

		/// <summary>
		/// NodeType and the instance members must name the same runtime node type, or
		/// AssociateInstanceInternal rejects the nodes Instantiate creates.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SlotSource);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SlotSource TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SlotSource();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SlotSource instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SlotSource));
		}

		public override void ClearInstance() => TypedNodeInstance = default;
		public ISyncRef RootSourceReference => GetRootReference(true).Reference;
		/// <summary>
		/// A single hop, unlike the other sources: the reference's Target is the Slot itself.
		/// </summary>
		public object BoxedRootValue => GetRootReference(true).Reference.Target;
		public bool TrySetRootSource(IWorldElement element) => GetRootReference(true).Reference.TrySet(element);
	}

	// FrooxEngine.ProtoFlux.CoreNodes.SlotRefSource
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Core")]
	public class SlotRefSource : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.ChangeableSource<SyncRef<Slot>, SyncRef<Slot>>, global::FrooxEngine.ProtoFlux.CoreNodes.ISource, IProtoFluxLegacyLoader
	{
		public override float? OverrideWidth => 256;

		public override bool SupressLabels => true;

		public override bool SupressHeaderAndFooter => false;

		public override bool? OverrideOverviewMode => false;

		public override void BuildContentUI(global::FrooxEngine.ProtoFlux.ProtoFluxNodeVisual visual, global::FrooxEngine.UIX.UIBuilder ui)
		{
			ui.PushStyle();
			ui.HorizontalLayout().PaddingRight.Value = 24f;
			var sync = this.Source.Target?.Value;
			SourceHelper.PrintSourceInfo(ui, sync);
			ui.Style.MinWidth = 32;
			ui.ButtonRef("\u2934", this.OnOpenInspector, sync);
			ui.NestOut();
			ui.PopStyle();
		}

		public override bool GenerateElement(string elementName) => elementName != "Source";

		/// <summary>
		/// Lazily attaches a GlobalReference&lt;SyncRef&lt;Slot&gt;&gt;, so the root value is a
		/// reference to a slot reference.
		/// </summary>
		global::FrooxEngine.ProtoFlux.GlobalReference<SyncRef<Slot>> GetRootReference(bool attachIfMissing)
		{
			var rootReference = this.Source.Target as global::FrooxEngine.ProtoFlux.GlobalReference<SyncRef<Slot>>;
			if (rootReference == null && attachIfMissing)
			{
				rootReference = this.Slot.AttachComponent<global::FrooxEngine.ProtoFlux.GlobalReference<SyncRef<Slot>>>();
				this.Source.Target = rootReference;
			}
			return rootReference;
		}

		[SyncMethod(typeof(Delegate), null)]
		void OnOpenInspector(global::FrooxEngine.IButton button, global::FrooxEngine.ButtonEventData eventData, SyncRef<Slot> target)
		{
			if (target == null)
				return;
			InspectorHelper.OpenInspectorForTarget(target);
		}

		public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
		{
			base.Load((DataTreeNode)node, control);
			if (node.ContainsKey("RefTarget")) this.RootSourceReference.Load(node["RefTarget"], control);
			control.OnLoaded(this, () => LegacyProtoFluxLoader.FixReference(this.RootSourceReference));
		}

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SlotRefSource);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SlotRefSource TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SlotRefSource();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SlotRefSource instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SlotRefSource));
		}

		public override void ClearInstance() => TypedNodeInstance = default;
		public ISyncRef RootSourceReference => GetRootReference(true).Reference;
		/// <summary>
		/// Two hops: first to the SyncRef&lt;Slot&gt;, then to the Slot that it points to.
		/// </summary>
		public object BoxedRootValue => GetRootReference(true).Reference.Target.Target;
		public bool TrySetRootSource(IWorldElement element) => GetRootReference(true).Reference.TrySet(element);
	}

	// FrooxEngine.ProtoFlux.CoreNodes.UserRefSource
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Core")]
	public class UserRefSource : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.ChangeableSource<UserRef, UserRef>, global::FrooxEngine.ProtoFlux.CoreNodes.ISource, IProtoFluxLegacyLoader
	{
		public override float? OverrideWidth => 256;
		public override bool SupressLabels => true;
		public override bool SupressHeaderAndFooter => false;
		public override bool? OverrideOverviewMode => false;

		public override void BuildContentUI(global::FrooxEngine.ProtoFlux.ProtoFluxNodeVisual visual, global::FrooxEngine.UIX.UIBuilder ui)
		{
			ui.PushStyle();
			ui.HorizontalLayout().PaddingRight.Value = 24f;
			var sync = this.Source.Target?.Value;
			SourceHelper.PrintSourceInfo(ui, sync);
			ui.Style.MinWidth = 32;
			ui.ButtonRef("\u2934", this.OnOpenInspector, sync);
			ui.NestOut();
			ui.PopStyle();
		}

		public override bool GenerateElement(string elementName) => elementName != "Source";
		/// <summary>
		/// Same lazy attach pattern, with a GlobalReference&lt;UserRef&gt;.
		/// </summary>
		global::FrooxEngine.ProtoFlux.GlobalReference<UserRef> GetRootReference(bool attachIfMissing)
		{
			var rootReference = this.Source.Target as global::FrooxEngine.ProtoFlux.GlobalReference<UserRef>;
			if (rootReference == null && attachIfMissing)
			{
				rootReference = this.Slot.AttachComponent<global::FrooxEngine.ProtoFlux.GlobalReference<UserRef>>();
				this.Source.Target = rootReference;
			}
			return rootReference;
		}

		[SyncMethod(typeof(Delegate), null)]
		void OnOpenInspector(global::FrooxEngine.IButton button, global::FrooxEngine.ButtonEventData eventData, UserRef target)
		{
			if (target == null)
				return;
			InspectorHelper.OpenInspectorForTarget(target);
		}

		/// <summary>
		/// UserRefSource replaces the generic FixReference call with its own repair, run from
		/// OnLoaded.
		/// </summary>
		public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
		{
			base.Load((DataTreeNode)node, control);
			if (node.ContainsKey("RefTarget")) this.RootSourceReference.Load(node["RefTarget"], control);
			control.OnLoaded(this, () =>
			{
				// Repair runs only when a RefID was stored but did not resolve to a target. For
				// example, a stored ID that points to a data model store leaves Target null, and
				// that case is handled here.
				if (RootSourceReference.Target == null && RootSourceReference.Value != RefID.Null)
				{
					var targetId = RootSourceReference.Value;
					// Looks the raw ID up directly, because the typed Target could not hold the
					// object.
					var target = this.World.ReferenceController.GetObjectOrNull(ref targetId);

					// Only data model stores are understood. Their root element decides how the
					// reference is rebuilt.
					if (target is IDataModelStore store)
					{
						var val = store.RootDataModelElement;

						switch (val)
						{
							// The root element already has the required type, so it is assigned as
							// is.
							case UserRef userRef:
								RootSourceReference.Target = userRef;
								break;

							// A SyncRef<User> needs bridging through a UserRefToSyncRefAdapter
							// placed on the nearest parent slot of that SyncRef.
							case SyncRef<User> syncRef:
							{
								var root = syncRef.FindNearestParent<Slot>();
								// Reuses an adapter that already targets this exact SyncRef, so
								// several sources loading against the same SyncRef<User> share one
								// adapter rather than each adding one.
								var component = root.GetComponent<UserRefToSyncRefAdapter>((a) => a.TargetReference.Target == syncRef);

								if (component != null)
								{
									RootSourceReference.Target = component.User;
									break;
								}
									
								// No matching adapter exists yet, so one is attached.
								component = root.AttachComponent<UserRefToSyncRefAdapter>();
								// The adapter's User is first set to the SyncRef's current target,
								// and then its TargetReference is linked to the SyncRef itself.
								component.User.Target = syncRef.Target;
								component.TargetReference.Target = syncRef;

								RootSourceReference.Target = component.User;
							}
							break;

							default:
								// Other root element types are logged and the reference is left
								// unresolved.
								UniLog.Log($"UNSUPPORTED USER SOURCE ROOT ELEMENT: {val.GetType()}\n{val}");
							break;
						}
					}
					else
					{
						// The `?.` lets a lookup that found nothing be logged as well, instead of
						// throwing.
						UniLog.Log($"UNSUPPORTED USER SOURCE TARGET {target?.GetType()}\n{target}");
					}
				}
			});
		}

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.UserRefSource);
		public global::FrooxEngine.ProtoFlux.CoreNodes.UserRefSource TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.UserRefSource();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.UserRefSource instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.UserRefSource));
		}

		public override void ClearInstance() => TypedNodeInstance = default;

		// FrooxEngine.ProtoFlux.CoreNodes.ISource
		public ISyncRef RootSourceReference => GetRootReference(true).Reference;
		/// <summary>
		/// Two hops: from the UserRef held by the component to the Target of that UserRef.
		/// </summary>
		public object BoxedRootValue => GetRootReference(true).Reference.Target.Target;
		public bool TrySetRootSource(IWorldElement element) => GetRootReference(true).Reference.TrySet(element);
	}
	// FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy : DataModelAsyncMethodProxy<Func<Task>>
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy));
		}

		public override void ClearInstance() => TypedNodeInstance = default;
		/// <summary>
		/// The display name for this node, with spaces, unlike the compact "RefSource" name used
		/// above.
		/// </summary>
		public override string NodeName => "Async Method Proxy";
		/// <summary>
		/// Maps a fixed index to each synced member: persistent, updateOrder, EnabledField, Next
		/// and then Method, for indices 0 to 4. Any other index throws ArgumentOutOfRangeException.
		/// Reordering the cases changes which member each index returns.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				default: throw new ArgumentOutOfRangeException();
			}
		}
	}
}
