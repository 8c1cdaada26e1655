/*
 * Defines ProtoFlux input nodes that keep an editable value in the world and feed it to their
 * runtime node instance. Each value-holding class has one synced member, served at sync index 3.
 * It exposes that member through the typed and boxed IInput accessors and pushes it to
 * TypedNodeInstance, first in Instantiate and then in OnChanges whenever it changes.
 * BuildContentUI picks an editor from the value's type. The two call classes hold no value; a
 * button runs the node's execution, either synchronously or as a task.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.UIX;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes
{
	/// <summary>
	/// Input node for unmanaged values such as primitives, enums, vectors, matrices, colors and
	/// quaternions, stored in a Sync&lt;T&gt; field.
	/// </summary>
	[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitive)]
	public class ValueInput<T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ExternalValueInput<FrooxEngineContext, T>, IInput<T>, IInput, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement where T : unmanaged
	{
		/// <summary>
		/// The attribute maps the older member name "_value" onto this field, so data saved under
		/// that name still reaches Value.
		/// </summary>
		[global::Elements.Data.OldName("_value")]
		public global::FrooxEngine.Sync<T> Value;

		/// <summary>
		/// Value is created after the base members are initialized.
		/// </summary>
		protected override void InitializeSyncMembers() { base.InitializeSyncMembers(); Value = new global::FrooxEngine.Sync<T>(); }
		/// <summary>
		/// Index 3 is reserved for Value and every other index is passed to the base, so this
		/// lookup and InitializeSyncMembers must stay in step.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index == 3 ? Value : base.GetSyncMember(index);

		T IInput<T>.Value
		{
			// Reads the same stored value that BoxedValue returns through Value.Value.
			get => (T)Value;
			set
			{
				Value.Value = value;
			}
		}

		object IInput.BoxedValue
		{
			get => Value.Value;
			set
			{
				// Unboxes to T, so any object that is not a boxed T throws; null also throws
				// because T is a value type.
				Value.Value = (T)value;
			}
		}

		global::System.Type IInput.InputType()
		{
			return typeof(T);
		}

		/// <summary>
		/// Widens the node for bulky editors. Colors get 192 and enums get 256. A matrix gets 128
		/// per unit of its x dimension, so an x of 4 gives 512. A null result leaves the width to
		/// the base.
		/// </summary>
		public override global::System.Nullable<float> OverrideWidth
		{
			get
			{
				global::System.Type typeFromHandle = typeof(T);
				if (typeFromHandle == typeof(global::Elements.Core.color) || typeFromHandle == typeof(global::Elements.Core.colorX))
					return 192f;

				if (typeof(global::Elements.Core.IMatrix).IsAssignableFrom(typeFromHandle))
					return new float?((float)global::Elements.Core.ReflectionExtensions.GetMatrixDimensions(typeFromHandle).x * 128f);

				if (typeFromHandle.IsEnum)
					return 256f;

				return null;
			}
		}

		public override bool SupressLabels => true;

		public override bool SupressHeaderAndFooter => false;

		public override global::System.Nullable<bool> OverrideOverviewMode => false;

		/// <summary>
		/// Builds the title from the type's nice name, with generic arguments in angle brackets and
		/// "+" for nesting, followed by " Input".
		/// </summary>
		public override string NodeName => global::Elements.Core.ReflectionExtensions.GetNiceName(typeof(T), "<", ">", "+") + " Input";

		/// <summary>
		/// Returns true for every element name.
		/// </summary>
		public override bool GenerateElement(string? elementName)
		{
			return true;
		}

		/// <summary>
		/// Opens a centered vertical layout that is kept out of the outer layout, then gives each
		/// editor a minimum height of 32. The type checks below are tried in order and the first
		/// match wins. A type that matches no branch leaves the layout empty.
		/// </summary>
		public override void BuildContentUI(global::FrooxEngine.ProtoFlux.ProtoFluxNodeVisual visual, global::FrooxEngine.UIX.UIBuilder ui)
		{
			ui.PushStyle();
			ui.Style.SupressLayoutElement = true;
			ui.VerticalLayout(2.0f, 0.0f, 16.0f, 0.0f, 16.0f, new global::System.Nullable<global::Elements.Core.Alignment>(global::Elements.Core.Alignment.MiddleCenter), null, null);
			ui.Style.SupressLayoutElement = false;
			ui.Style.MinHeight = 32f;
			Type typeFromHandle = typeof(T);
			// bool is tested first, so it gets a checkbox bound directly to the field before any
			// later branch can claim it. The cast through object is valid because T is bool here.
			if (typeFromHandle == typeof(bool))
			{
				((SyncRef<IField<bool>>)ui.Checkbox(false).TargetState).Target = ((object)Value as global::FrooxEngine.Sync<bool>);
			}
			else if (global::ProtoFlux.Core.TypeHelper.ClassifyPrimitive(typeFromHandle) != global::ProtoFlux.Core.PrimitiveClass.None || typeFromHandle == typeof(char))
			{
				// A null member path edits the whole field, which suits single primitives and
				// char.
				global::FrooxEngine.UIX.UIBuilderEditors.PrimitiveMemberEditor(ui, (global::FrooxEngine.IField)this.Value, null, true, null);
			}
			else if (typeFromHandle.IsEnum)
			{
				// The enum editor offers the enum's named values for the field.
				global::FrooxEngine.UIX.UIBuilderEditors.EnumMemberEditor(ui, (global::FrooxEngine.IField)this.Value, null);
			}
			else if (typeof(global::Elements.Core.IVector).IsAssignableFrom(typeFromHandle))
			{
				// Vectors get one editor per component, labelled from "xyzw". The dimension must
				// therefore be at most 4, or the index runs past the string.
				int vectorDimensions = global::Elements.Core.ReflectionExtensions.GetVectorDimensions(typeFromHandle);
				// Boolean vectors need toggles per component rather than numeric editors.
				if (global::Elements.Core.ReflectionExtensions.GetVectorBaseType(typeFromHandle) == typeof(bool))
				{
					for (int index = 0; index < vectorDimensions; ++index)
						global::FrooxEngine.UIX.UIBuilderEditors.BooleanMemberEditor(ui, (global::FrooxEngine.IField)this.Value, "xyzw"[index].ToString());
				}
				else
				{
					// Non-boolean vectors get a numeric editor per component, for example "x" and
					// "y" for a two-component vector.
					for (int index = 0; index < vectorDimensions; ++index)
						global::FrooxEngine.UIX.UIBuilderEditors.PrimitiveMemberEditor(ui, (global::FrooxEngine.IField)this.Value, "xyzw"[index].ToString(), true, null);
				}
			}
			else if (typeof(global::Elements.Core.IMatrix).IsAssignableFrom(typeFromHandle))
			{
				// Each matrix row gets its own horizontal layout. Editors are named "m" followed
				// by the row and column indices, so row 1, column 2 edits "m12".
				global::Elements.Core.int2 MatrixDimensions = global::Elements.Core.ReflectionExtensions.GetMatrixDimensions(typeFromHandle);
				for (int index1 = 0; index1 < MatrixDimensions.y; ++index1)
				{
					ui.HorizontalLayout(2f, 0f, null);
					for (int index2 = 0; index2 < MatrixDimensions.y; ++index2)
						global::FrooxEngine.UIX.UIBuilderEditors.PrimitiveMemberEditor(ui, (global::FrooxEngine.IField)this.Value, "m" + index1 + index2, true, null);
					// Closes the row before the next one opens, so the rows stack vertically.
					ui.NestOut();
				}
			}
			else if (typeFromHandle == typeof(global::Elements.Core.color))
			{
				// Plain colors get the color editor. Color types also received a wider node from
				// OverrideWidth.
				global::FrooxEngine.UIX.UIBuilderEditors.ColorMemberEditor(ui, (global::FrooxEngine.IField)this.Value, null, true, true, false);
			}
			else if (typeFromHandle == typeof(global::Elements.Core.colorX))
			{
				// colorX uses its own editor variant with the same flags.
				global::FrooxEngine.UIX.UIBuilderEditors.ColorXMemberEditor(ui, (global::FrooxEngine.IField)this.Value, null, true, true, false);
			}
			else if (typeFromHandle == typeof(global::Elements.Core.floatQ) || typeFromHandle == typeof(global::Elements.Core.doubleQ))
			{
				// Both quaternion precisions share one editor.
				global::FrooxEngine.UIX.UIBuilderEditors.QuaternionMemberEditor(ui, (global::FrooxEngine.IField)this.Value, null, true);
			}
			// Closes the vertical layout and restores the style pushed at the start; the two must
			// stay paired.
			ui.NestOut();
			ui.PopStyle();
		}

		/// <summary>
		/// GetWasChangedAndClear reports the change and resets the flag, so each edit is sent to
		/// the runtime instance only once.
		/// </summary>
		protected override void OnChanges()
		{
			base.OnChanges();
			if (this.Value.GetWasChangedAndClear())
				this.TypedNodeInstance.SetValue(this.Value.Value);
		}

		/// <summary>
		/// The stored value is pushed after base.Instantiate returns. The new instance therefore
		/// starts from the saved value, since OnChanges only forwards later edits.
		/// </summary>
		public override N Instantiate<N>()
		{
			N n = base.Instantiate<N>();
			this.TypedNodeInstance.SetValue(this.Value.Value);
			return n;
		}
	}

	/// <summary>
	/// Input node for non-unmanaged values such as string or Uri. Its node width is fixed at 320.
	/// </summary>
	[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Basic)]
	public class ValueObjectInput<T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInput<FrooxEngineContext, T>, IInput<T>, IInput, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement
	{

		[global::Elements.Data.OldName("_value")]
		public global::FrooxEngine.Sync<T> Value;

		protected override void InitializeSyncMembers() { base.InitializeSyncMembers(); Value = new global::FrooxEngine.Sync<T>(); }
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index == 3 ? Value : base.GetSyncMember(index);

		/// <summary>
		/// Valid as a generic argument only when Coder&lt;T&gt; reports T as an engine primitive.
		/// </summary>
		public static bool IsValidGenericType => global::Elements.Core.Coder<T>.IsEnginePrimitive;

		T IInput<T>.Value
		{
			get => (T)Value;
			set
			{
				Value.Value = value;
			}
		}

		object IInput.BoxedValue
		{
			get => Value.Value;
			set
			{
				// For reference types a null passes the cast, but an object of another type
				// throws.
				Value.Value = (T)value;
			}
		}

		global::System.Type IInput.InputType()
		{
			return typeof(T);
		}

		/// <summary>
		/// Fixed at 320 for every T, unlike the type-based widths in ValueInput.
		/// </summary>
		public override global::System.Nullable<float> OverrideWidth => 320f;

		public override bool SupressLabels => true;

		public override bool SupressHeaderAndFooter => false;

		public override global::System.Nullable<bool> OverrideOverviewMode => false;

		public override bool GenerateElement(string? elementName)
		{
			return true;
		}

		public override string NodeName => global::Elements.Core.ReflectionExtensions.GetNiceName(typeof(T), "<", ">", "+") + " Input";

		protected override void OnChanges()
		{
			base.OnChanges();
			// Same once-per-change forwarding as ValueInput.
			if (this.Value.GetWasChangedAndClear())
				this.TypedNodeInstance.SetValue(this.Value.Value);
		}

		public override N Instantiate<N>()
		{
			N n = base.Instantiate<N>();
			// Seeds the new instance with the stored value, as in ValueInput.
			this.TypedNodeInstance.SetValue(this.Value.Value);
			return n;
		}

		public override void BuildContentUI(global::FrooxEngine.ProtoFlux.ProtoFluxNodeVisual visual, global::FrooxEngine.UIX.UIBuilder ui)
		{
			ui.PushStyle();
			ui.Style.SupressLayoutElement = true;
			ui.VerticalLayout(2.0f, 0.0f, 16.0f, 0.0f, 16.0f, new global::System.Nullable<global::Elements.Core.Alignment>(global::Elements.Core.Alignment.MiddleCenter), null, null);
			ui.Style.SupressLayoutElement = false;
			ui.Style.MinHeight = 32f;
			Type typeFromHandle = typeof(T);
			// Only string and Uri get an editor. The inner horizontal layout with FlexibleWidth 1
			// lets the text field stretch across the node. Any other T leaves the panel empty.
			if (typeFromHandle == typeof(string) || typeFromHandle == typeof(Uri))
			{
				ui.HorizontalLayout(2f, 0f, null);
				ui.Style.FlexibleWidth = 1f;
				global::FrooxEngine.UIX.UIBuilderEditors.PrimitiveMemberEditor(ui, (global::FrooxEngine.IField)this.Value, null, true, null);
				ui.NestOut();
			}
			ui.NestOut();
			ui.PopStyle();
		}
	}

	/// <summary>
	/// Input node for a reference to a Slot or User, held in a DestroyRelayRef.
	/// </summary>
	[global::FrooxEngine.GenericTypes(new Type[]
	{
		typeof(global::FrooxEngine.Slot),
		typeof(global::FrooxEngine.User)
	})]
	public class RefObjectInput<T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInputWithFilter<FrooxEngineContext, T>, IInput<T>, IInput, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement where T : class, global::FrooxEngine.IWorldElement
	{

		// The referenced world element, also exposed at sync index 3.
		public global::FrooxEngine.DestroyRelayRef<T> Target;

		protected override void InitializeSyncMembers() { base.InitializeSyncMembers(); Target = new global::FrooxEngine.DestroyRelayRef<T>(); }
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index == 3 ? Target : base.GetSyncMember(index);

		public override global::System.Nullable<float> OverrideWidth => 320f;

		public override bool SupressLabels => true;

		public override bool SupressHeaderAndFooter => false;

		public override global::System.Nullable<bool> OverrideOverviewMode => false;

		public override string NodeName => global::Elements.Core.ReflectionExtensions.GetNiceName(typeof(T), "<", ">", "+") + " Input";

		T IInput<T>.Value
		{
			// Both accessors read and write the reference target itself.
			get => Target.Target;
			set
			{
				Target.Target = value;
			}
		}

		object IInput.BoxedValue
		{
			get => Target.Target;
			set
			{
				// The as-cast turns an object of the wrong type into null, clearing the reference
				// instead of throwing.
				Target.Target = (value as T);
			}
		}

		global::System.Type IInput.InputType()
		{
			return typeof(T);
		}

		public override bool GenerateElement(string? elementName)
		{
			return true;
		}

		protected override void OnChanges()
		{
			base.OnChanges();
			// The new target is passed through the ExternalObjectInput view of the instance.
			if (this.Target.GetWasChangedAndClear())
				((global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInput<FrooxEngineContext, T>)this.TypedNodeInstance).SetValue(this.Target.Target);
		}

		public override N Instantiate<N>()
		{
			N n = base.Instantiate<N>();
			// The filter is assigned before the first SetValue, so it is already in place when the
			// stored target is pushed.
			this.TypedNodeInstance.Filter = global::FrooxEngine.WorldElementExtensions.FilterWorldElement<T>;
			((global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInput<FrooxEngineContext, T>)this.TypedNodeInstance).SetValue(this.Target.Target);
			return n;
		}

		public override void BuildContentUI(global::FrooxEngine.ProtoFlux.ProtoFluxNodeVisual visual, global::FrooxEngine.UIX.UIBuilder ui)
		{
			ui.PushStyle();
			ui.Style.SupressLayoutElement = true;
			ui.VerticalLayout(2.0f, 0.0f, 16.0f, 0.0f, 16.0f, new global::System.Nullable<global::Elements.Core.Alignment>(global::Elements.Core.Alignment.MiddleCenter), null, null);
			ui.Style.SupressLayoutElement = false;
			ui.Style.MinHeight = 32f;
			// A reference editor replaces the value editors of the other classes.
			global::FrooxEngine.UIX.UIBuilderEditors.RefMemberEditor(ui, Target);
			ui.NestOut();
			ui.PopStyle();
		}
	}

	/// <summary>
	/// Input node for an asset provider of one of the listed asset types. It also reads legacy
	/// saved data through Load.
	/// </summary>
	[global::FrooxEngine.GenericTypes(new Type[]
	{
		typeof(global::FrooxEngine.ITexture2D),
		typeof(global::FrooxEngine.Texture2D),
		typeof(global::FrooxEngine.AudioClip),
		typeof(global::FrooxEngine.VideoTexture),
		typeof(global::FrooxEngine.Mesh)
	})]
	public class AssetInput<A> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInputWithFilter<FrooxEngineContext, global::FrooxEngine.IAssetProvider<A>>, global::FrooxEngine.IProtoFluxLegacyLoader, IInput<global::FrooxEngine.IAssetProvider<A>>, IInput, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement where A : class, global::FrooxEngine.IAsset
	{
		// Reference to the asset provider, exposed at sync index 3.
		public global::FrooxEngine.AssetRef<A> Target;

		protected override void InitializeSyncMembers() { base.InitializeSyncMembers(); Target = new global::FrooxEngine.AssetRef<A>(); }
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index == 3 ? Target : base.GetSyncMember(index);

		public override global::System.Nullable<float> OverrideWidth => 320f;

		public override bool SupressLabels => true;

		public override bool SupressHeaderAndFooter => false;

		public override global::System.Nullable<bool> OverrideOverviewMode => false;

		// Uses the plain type name, so AssetInput<Texture2D> is titled "Texture2D Asset Input".
		public override string NodeName => typeof(A).Name + " Asset Input";

		global::FrooxEngine.IAssetProvider<A> IInput<global::FrooxEngine.IAssetProvider<A>>.Value
		{
			get => Target.Target;
			set
			{
				Target.Target = value;
			}
		}

		object IInput.BoxedValue
		{
			get => Target.Target;
			set
			{
				// A non-provider object becomes null, which clears the reference.
				Target.Target = (value as global::FrooxEngine.IAssetProvider<A>);
			}
		}

		global::System.Type IInput.InputType()
		{
			// Reports the provider interface rather than A, matching what Value returns.
			return typeof(IAssetProvider<A>);
		}

		public override bool GenerateElement(string? elementName)
		{
			return true;
		}

		protected override void OnChanges()
		{
			base.OnChanges();
			// Forwards the changed provider once per change, through the ExternalObjectInput view.
			if (this.Target.GetWasChangedAndClear())
				((global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInput<FrooxEngineContext, global::FrooxEngine.IAssetProvider<A>>)this.TypedNodeInstance).SetValue(this.Target.Target);
		}

		public override N Instantiate<N>()
		{
			N n = base.Instantiate<N>();
			// As in RefObjectInput, the filter is set before the stored provider is pushed.
			this.TypedNodeInstance.Filter = global::FrooxEngine.WorldElementExtensions.FilterWorldElement<global::FrooxEngine.IAssetProvider<A>>;
			((global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInput<FrooxEngineContext, global::FrooxEngine.IAssetProvider<A>>)this.TypedNodeInstance).SetValue(this.Target.Target);
			return n;
		}

		public override void BuildContentUI(global::FrooxEngine.ProtoFlux.ProtoFluxNodeVisual visual, global::FrooxEngine.UIX.UIBuilder ui)
		{
			ui.PushStyle();
			ui.Style.SupressLayoutElement = true;
			ui.VerticalLayout(2.0f, 0.0f, 16.0f, 0.0f, 16.0f, new global::System.Nullable<global::Elements.Core.Alignment>(global::Elements.Core.Alignment.MiddleCenter), null, null);
			ui.Style.SupressLayoutElement = false;
			ui.Style.MinHeight = 32f;
			// The asset reference is edited with the same reference editor used for world
			// elements.
			global::FrooxEngine.UIX.UIBuilderEditors.RefMemberEditor(ui, Target);
			ui.NestOut();
			ui.PopStyle();
		}

		// Runs the normal load first. If the legacy data has a "Clip" entry, that entry is loaded
		// into Target; without it, Target keeps whatever the base load produced.
		public void Load(global::Elements.Core.DataTreeDictionary node, global::FrooxEngine.LoadControl control, global::FrooxEngine.ElementMappingHandler onRemapped)
		{
			base.Load(node, control);
			if (node.ContainsKey("Clip"))
				this.Target.Load(node["Clip"], control);
		}
	}

	/// <summary>
	/// Input node whose value is a System.Type, stored in a SyncType.
	/// </summary>
	public class TypeObjectInput : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectInput<FrooxEngineContext, Type>, IInput<Type>, IInput, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement
	{
		/// <summary>
		/// The attribute maps the older member name "_value" onto the Type field.
		/// </summary>
		[global::Elements.Data.OldName("_value")]
		public global::FrooxEngine.SyncType Type;

		protected override void InitializeSyncMembers() { base.InitializeSyncMembers(); Type = new global::FrooxEngine.SyncType(); }
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index == 3 ? Type : base.GetSyncMember(index);

		public override string NodeName => "Type Input";

		public override global::System.Nullable<float> OverrideWidth => 320f;

		public override bool SupressLabels => true;

		public override bool GenerateElement(string? elementName)
		{
			return true;
		}

		public override bool SupressHeaderAndFooter => false;

		public override global::System.Nullable<bool> OverrideOverviewMode => false;

		global::System.Type IInput<global::System.Type>.Value
		{
			get => Type.Value;
			set
			{
				Type.Value = value;
			}
		}

		object IInput.BoxedValue
		{
			get => Type.Value;
			set
			{
				// A non-Type object becomes null instead of throwing.
				Type.Value = (value as global::System.Type);
			}
		}

		global::System.Type IInput.InputType()
		{
			return typeof(global::System.Type);
		}

		protected override void OnChanges()
		{
			base.OnChanges();
			// Pushes the new type once per change, as the other inputs do.
			if (this.Type.GetWasChangedAndClear())
				this.TypedNodeInstance.SetValue(this.Type.Value);
		}

		public override N Instantiate<N>()
		{
			N n = base.Instantiate<N>();
			// Seeds the new instance with the stored type.
			this.TypedNodeInstance.SetValue(this.Type.Value);
			return n;
		}

		public override void BuildContentUI(global::FrooxEngine.ProtoFlux.ProtoFluxNodeVisual visual, global::FrooxEngine.UIX.UIBuilder ui)
		{
			ui.PushStyle();
			ui.Style.SupressLayoutElement = true;
			ui.VerticalLayout(2.0f, 0.0f, 16.0f, 0.0f, 16.0f, new global::System.Nullable<global::Elements.Core.Alignment>(global::Elements.Core.Alignment.MiddleCenter), null, null);
			ui.Style.SupressLayoutElement = false;
			ui.Style.MinHeight = 32f;
			// The horizontal layout with FlexibleWidth 1 stretches the type editor. Two NestOut
			// calls close it and the outer vertical layout.
			ui.HorizontalLayout(2f, 0f, null);
			ui.Style.FlexibleWidth = 1f;
			global::FrooxEngine.UIX.UIBuilderEditors.PrimitiveMemberEditor(ui, (global::FrooxEngine.IField)this.Type, null, true, null);
			ui.NestOut();
			ui.NestOut();
			ui.PopStyle();
		}
	}

	/// <summary>
	/// Node with no stored value; a button runs its synchronous execution.
	/// </summary>
	public class CallInput : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ExternalCall<FrooxEngineContext>
	{
		public override global::System.Nullable<float> OverrideWidth => null;

		public override bool SupressLabels => true;

		public override bool SupressHeaderAndFooter => false;

		public override global::System.Nullable<bool> OverrideOverviewMode => false;

		public override bool GenerateElement(string? elementName)
		{
			return true;
		}

		/// <summary>
		/// Does nothing if no instance exists or the group is not valid. Otherwise it runs Execute
		/// at once on the group with a default context path.
		/// </summary>
		public void Trigger()
		{
			if (this.TypedNodeInstance == null)
				return;
			var group = this.Group;
			if (!group.IsValid)
				return;
			group.ExecuteImmediatelly(default(global::ProtoFlux.Core.NodeContextPath), (global::System.Action<FrooxEngineContext>)(c => this.TypedNodeInstance.Execute(c)));
		}

		public override void BuildInspectorUI(global::FrooxEngine.UIX.UIBuilder ui)
		{
			base.BuildInspectorUI(ui);
			// Adds a Call button to the inspector, bound to the same handler as the node's own
			// button.
			ui.Button(LocaleHelper.AsLocaleKey("ProtoFlux.UI.Call", null, true, null), OnTrigger);
		}

		/// <summary>
		/// Button handler shared by the inspector and content UI; the button and event data are
		/// ignored.
		/// </summary>
		[global::FrooxEngine.SyncMethod(typeof(Delegate), null)]
		private void OnTrigger(global::FrooxEngine.IButton button, global::FrooxEngine.ButtonEventData data)
		{
			Trigger();
		}

		public override void BuildContentUI(global::FrooxEngine.ProtoFlux.ProtoFluxNodeVisual visual, global::FrooxEngine.UIX.UIBuilder ui)
		{
			ui.Panel();
			// The button is padded 16 on each side within the panel.
			ui.Button(LocaleHelper.AsLocaleKey("ProtoFlux.UI.Call", null, true, null), OnTrigger).RectTransform.AddFixedHorizontalPadding(16f);
			ui.NestOut();
		}
	}

	/// <summary>
	/// Asynchronous counterpart of CallInput; a button starts the node's async execution.
	/// </summary>
	public class AsyncCallInput : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ExternalAsyncCall<FrooxEngineContext>
	{
		public override global::System.Nullable<float> OverrideWidth => null;

		public override bool SupressLabels => true;

		public override bool SupressHeaderAndFooter => false;

		public override global::System.Nullable<bool> OverrideOverviewMode => false;

		public override bool GenerateElement(string? elementName)
		{
			return true;
		}

		/// <summary>
		/// Returns an already completed task when there is no instance or the group is invalid.
		/// Otherwise it returns the group's task for the async Execute.
		/// </summary>
		public Task Trigger()
		{
			if (this.TypedNodeInstance == null)
				return Task.CompletedTask;
			var group = this.Group;
			if (!group.IsValid)
				return Task.CompletedTask;
			return group.ExecuteImmediatellyAsync(default(global::ProtoFlux.Core.NodeContextPath), (Func<FrooxEngineContext, Task>)((c) => TypedNodeInstance.Execute(c)));
		}

		public override void BuildInspectorUI(global::FrooxEngine.UIX.UIBuilder ui)
		{
			base.BuildInspectorUI(ui);
			// Inspector button labelled with the async call locale key.
			ui.Button(global::Elements.Core.LocaleHelper.AsLocaleKey("ProtoFlux.UI.AsyncCall", null, true, null), OnTrigger);
		}

		[global::FrooxEngine.SyncMethod(typeof(Delegate), null)]
		private void OnTrigger(global::FrooxEngine.IButton button, global::FrooxEngine.ButtonEventData data)
		{
			// StartTask runs the awaited trigger as a task, so the handler returns without waiting
			// for execution to finish.
			StartTask(async () => await Trigger());
		}

		public override void BuildContentUI(global::FrooxEngine.ProtoFlux.ProtoFluxNodeVisual visual, global::FrooxEngine.UIX.UIBuilder ui)
		{
			ui.Panel();
			// The same padded button as CallInput, but with the async label and handler.
			ui.Button(global::Elements.Core.LocaleHelper.AsLocaleKey("ProtoFlux.UI.AsyncCall", null, true, null), OnTrigger).RectTransform.AddFixedHorizontalPadding(16f);
			ui.NestOut();
		}
	}
}
