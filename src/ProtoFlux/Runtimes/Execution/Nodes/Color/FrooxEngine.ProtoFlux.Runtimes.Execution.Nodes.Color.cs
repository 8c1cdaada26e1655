/*
 * Declares nine editor-side wrappers for colour ProtoFlux nodes, each paired with the runtime node
 * class of the same name in ProtoFlux.Runtimes.Execution.Nodes.Color. InitializeSyncMembers first
 * creates the synchronized references that link each wrapper's inputs to other nodes' outputs.
 * Then either Instantiate builds a fresh runtime node or AssociateInstanceInternal binds an
 * existing one, and the result is stored in TypedNodeInstance. NodeInstance exposes that instance,
 * and ClearInstance drops it so Instantiate can run again. GetInputInternal resolves inputs by
 * index across the inheritance chain, and GetSyncMember gives every synchronized member a fixed
 * position, with the three inherited members always first.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color
{
	/// <summary>
	/// Wraps the runtime alpha-setting node; the attributes key it to the "ColorManagement" feature
	/// upgrade and file it under the Colors/Channels category path, shared by all seven channel
	/// setters below.
	/// </summary>
	[Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels" })]
	public class ColorSetAlpha : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.color>
	{
		// Must name the same runtime class that Instantiate constructs and
		// AssociateInstanceInternal accepts, or the reported type and the held instance would
		// disagree.
		public override global::System.Type NodeType{ get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetAlpha); } }
		// Stays null until Instantiate or AssociateInstanceInternal sets it; the private setter
		// means only those two and ClearInstance can change it.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetAlpha TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		// Works once per wrapper: a second call throws until ClearInstance resets the field. The
		// instance is recorded before the cast, so if N is not a type the node converts to, the
		// caller gets null while TypedNodeInstance still holds the node.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetAlpha();
			TypedNodeInstance = node;
			return node as N;
		}
		// Unlike Instantiate, this does not check for an existing instance and simply replaces it;
		// a node of any other type throws ArgumentException and leaves the previous instance in
		// place.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetAlpha n)
			TypedNodeInstance = n;
			else
				throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetAlpha));
		}
		// Nulling the field is what lets Instantiate succeed again afterwards.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Reference to another node's colour output, which supplies the colour this node reads.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>> Color;
		// Reference to another node's float output, which supplies the number used for the
		// channel.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Value;
		// The added 2 must equal the number of non-default cases in GetInputInternal, or indices
		// past the base's inputs would resolve wrongly.
		public override int NodeInputCount{ get{ return base.NodeInputCount + 2; } }
		// Asks the base class first and lets it claim low indices; any index the base does not
		// claim falls through to this class's two inputs.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			var __result = base.GetInputInternal(ref index);
			if (__result != null)
				return __result;
			// With a base that contributes no inputs, index 0 returns Color, 1 returns Value, and
			// 3 goes to the default branch.
			switch (index)
			{
			case 0:
				return Color;
			case 1:
				return Value;
			default:
			{
				// Removing this class's own count keeps the index relative for whatever level
				// handles it next; for example, index 3 leaves 1 behind in the ref argument.
				index -= 2;
				return null;
			}
			}
		}
		public override string NodeName{ get { return "Set Alpha"; } }
		// The base must run first so the inherited members exist. Color and Value are null until
		// this runs, so GetInputInternal and GetSyncMember would return null for them before it.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Color = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>>();
			Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		}
		// The numbering is positional, so reordering the cases changes which member every later
		// index returns. Indices 0 to 2 are the inherited members, 3 and 4 are this class's
		// inputs, and anything else, such as 5 or -1, throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Color;
			case 4: return Value;
			default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		// Only constructs the wrapper; no runtime node exists until Instantiate or
		// AssociateInstanceInternal is called.
		public static ColorSetAlpha __New()
		{
			return new ColorSetAlpha();
		}
	}

	/// <summary>
	/// Same shape as ColorSetAlpha, pairing with the runtime blue-setting node; only the runtime
	/// type and display name differ.
	/// </summary>
	[Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels" })]
	public class ColorSetBlue : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.color>
	{
		public override global::System.Type NodeType{ get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetBlue); } }
		public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetBlue TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		// Throws if a node is already held, so a wrapper can be instantiated only once between
		// ClearInstance calls.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetBlue();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetBlue n)
			TypedNodeInstance = n;
			else
				throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetBlue));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>> Color;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Value;
		public override int NodeInputCount{ get{ return base.NodeInputCount + 2; } }
		// Base inputs come first; for a base with none, index 1 yields Value.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			var __result = base.GetInputInternal(ref index);
			if (__result != null)
				return __result;
			switch (index)
			{
			case 0:
				return Color;
			case 1:
				return Value;
			default:
			{
				// Index 2 falls here and leaves 0 for the next level.
				index -= 2;
				return null;
			}
			}
		}
		public override string NodeName{ get { return "Set Blue"; } }
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Color = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>>();
			Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		}
		// Color and Value sit at 3 and 4, after persistent, updateOrder and EnabledField.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Color;
			case 4: return Value;
			default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static ColorSetBlue __New()
		{
			return new ColorSetBlue();
		}
	}

	/// <summary>
	/// Green-channel counterpart of ColorSetAlpha, with the same two inputs and the same member
	/// order.
	/// </summary>
	[Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels" })]
	public class ColorSetGreen : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.color>
	{
		public override global::System.Type NodeType{ get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetGreen); } }
		public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetGreen TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		// The node is stored before the cast to N, so a failed cast still leaves it recorded.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetGreen();
			TypedNodeInstance = node;
			return node as N;
		}
		// A mismatched node type raises ArgumentException rather than clearing the current
		// instance.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetGreen n)
			TypedNodeInstance = n;
			else
				throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetGreen));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>> Color;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Value;
		public override int NodeInputCount{ get{ return base.NodeInputCount + 2; } }
		// Resolves inputs like the other channel setters: first the base, then case 0 for Color
		// and case 1 for Value.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			var __result = base.GetInputInternal(ref index);
			if (__result != null)
				return __result;
			switch (index)
			{
			case 0:
				return Color;
			case 1:
				return Value;
			default:
			{
				index -= 2;
				return null;
			}
			}
		}
		public override string NodeName{ get { return "Set Green"; } }
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Color = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>>();
			Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		}
		// Keep this numbering in step with InitializeSyncMembers, which creates the two references
		// returned at 3 and 4.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Color;
			case 4: return Value;
			default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static ColorSetGreen __New()
		{
			return new ColorSetGreen();
		}
	}

	/// <summary>
	/// Pairs with the runtime hue-setting node; its inputs are still one colour and one float, like
	/// the RGB setters.
	/// </summary>
	[Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels" })]
	public class ColorSetHue : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.color>
	{
		public override global::System.Type NodeType{ get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetHue); } }
		public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetHue TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetHue();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetHue n)
			TypedNodeInstance = n;
			else
				throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetHue));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Same colour input shape as the other setters: a reference to another node's colour
		// output.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>> Color;
		// The float input; this wrapper only carries the link, and the value is read by the
		// runtime node.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Value;
		public override int NodeInputCount{ get{ return base.NodeInputCount + 2; } }
		// With no base inputs, index 4 reaches the default branch and leaves 2 behind.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			var __result = base.GetInputInternal(ref index);
			if (__result != null)
				return __result;
			switch (index)
			{
			case 0:
				return Color;
			case 1:
				return Value;
			default:
			{
				index -= 2;
				return null;
			}
			}
		}
		public override string NodeName{ get { return "Set Hue"; } }
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Color = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>>();
			Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		}
		// Out-of-range indices throw ArgumentOutOfRangeException instead of returning null, unlike
		// GetInputInternal.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Color;
			case 4: return Value;
			default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static ColorSetHue __New()
		{
			return new ColorSetHue();
		}
	}

	/// <summary>
	/// Red-channel wrapper; apart from the runtime type and display name it matches ColorSetAlpha.
	/// </summary>
	[Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels" })]
	public class ColorSetRed : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.color>
	{
		public override global::System.Type NodeType{ get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetRed); } }
		public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetRed TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		// A held instance makes this throw InvalidOperationException; ClearInstance must run
		// before a second instantiation.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetRed();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetRed n)
			TypedNodeInstance = n;
			else
				throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetRed));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>> Color;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Value;
		public override int NodeInputCount{ get{ return base.NodeInputCount + 2; } }
		// Case 0 returns Color and case 1 returns Value once the base has declined the index.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			var __result = base.GetInputInternal(ref index);
			if (__result != null)
				return __result;
			switch (index)
			{
			case 0:
				return Color;
			case 1:
				return Value;
			default:
			{
				index -= 2;
				return null;
			}
			}
		}
		public override string NodeName{ get { return "Set Red"; } }
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Color = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>>();
			Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		}
		// Positions 0 to 2 come from the base and must not be reused by this class's fields.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Color;
			case 4: return Value;
			default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		// Builds an empty wrapper whose references stay unset until InitializeSyncMembers runs.
		public static ColorSetRed __New()
		{
			return new ColorSetRed();
		}
	}

	/// <summary>
	/// Pairs with the runtime saturation-setting node, using the same colour and float inputs.
	/// </summary>
	[Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels" })]
	public class ColorSetSaturation : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.color>
	{
		public override global::System.Type NodeType{ get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetSaturation); } }
		public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetSaturation TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		// Creates and records the runtime node in one step, refusing to run if one is already
		// held.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetSaturation();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetSaturation n)
			TypedNodeInstance = n;
			else
				throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetSaturation));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>> Color;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Value;
		public override int NodeInputCount{ get{ return base.NodeInputCount + 2; } }
		// Unclaimed indices drop by 2 in the default branch, so an index of 2 comes back as 0.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			var __result = base.GetInputInternal(ref index);
			if (__result != null)
				return __result;
			switch (index)
			{
			case 0:
				return Color;
			case 1:
				return Value;
			default:
			{
				// This subtraction must match the 2 added in NodeInputCount.
				index -= 2;
				return null;
			}
			}
		}
		public override string NodeName{ get { return "Set Saturation"; } }
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Color = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>>();
			Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		}
		// Index 3 is Color and 4 is Value; adding a field means adding a case after 4.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Color;
			case 4: return Value;
			default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static ColorSetSaturation __New()
		{
			return new ColorSetSaturation();
		}
	}

	/// <summary>
	/// Pairs with the runtime value-setting node; its float input is also named Value, which is
	/// separate from the class name.
	/// </summary>
	[Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels" })]
	public class ColorSetValue : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.color>
	{
		public override global::System.Type NodeType{ get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetValue); } }
		public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetValue TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		// Same one-shot rule as the other wrappers: a second call throws until ClearInstance runs.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetValue();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetValue n)
			TypedNodeInstance = n;
			else
				throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSetValue));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Colour input reference, created empty in InitializeSyncMembers.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>> Color;
		// The float input field, which shares its name with the node's display label but not with
		// any method.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Value;
		public override int NodeInputCount{ get{ return base.NodeInputCount + 2; } }
		// The base is consulted first, so this class's inputs follow every base input in index
		// order.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			var __result = base.GetInputInternal(ref index);
			if (__result != null)
				return __result;
			switch (index)
			{
			case 0:
				return Color;
			case 1:
				return Value;
			default:
			{
				index -= 2;
				return null;
			}
			}
		}
		public override string NodeName{ get { return "Set Value"; } }
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Color = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>>();
			Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		}
		// The same five-member layout as the other channel setters, so positions line up across
		// all seven.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Color;
			case 4: return Value;
			default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static ColorSetValue __New()
		{
			return new ColorSetValue();
		}
	}

	/// <summary>
	/// Blend wrapper built on ColorBlendBase; it declares no inputs of its own and takes Source and
	/// Destination from that base, which also supplies the input count and input lookup.
	/// </summary>
	[Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
	public class ColorSoftAdditiveBlend : ColorBlendBase
	{
		public override global::System.Type NodeType{ get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSoftAdditiveBlend); } }
		public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSoftAdditiveBlend TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		// Follows the same once-only rule as the other wrappers, throwing if a runtime node is
		// already held.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSoftAdditiveBlend();
			TypedNodeInstance = node;
			return node as N;
		}
		// Accepts only the runtime soft-additive blend node; any other node throws and leaves the
		// current instance unchanged.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSoftAdditiveBlend n)
			TypedNodeInstance = n;
			else
				throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorSoftAdditiveBlend));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// The label shown for this node; nothing else in this class depends on it.
		public override string NodeName{ get { return "Soft Additive Blend"; } }
		// Has nothing of its own to create, so it only defers to the base, which sets up Source
		// and Destination.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		// Source and Destination take positions 3 and 4, where the setters keep Color and Value,
		// so the member count is still five.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Source;
			case 4: return Destination;
			default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		// Only constructs the wrapper; the runtime blend node comes later from Instantiate or
		// AssociateInstanceInternal.
		public static ColorSoftAdditiveBlend __New()
		{
			return new ColorSoftAdditiveBlend();
		}
	}

	/// <summary>
	/// Wraps the runtime hex-code node; it derives from ObjectFunctionNode with a string result
	/// rather than from a value node, and it is filed under Colors rather than Channels.
	/// </summary>
	[Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
	public class ColorToHexCode : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
	{
		public override global::System.Type NodeType{ get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorToHexCode); } }
		public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorToHexCode TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		// Same guard as the other wrappers: Instantiate works only while no runtime node is held.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorToHexCode();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorToHexCode n)
			TypedNodeInstance = n;
			else
				throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorToHexCode));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Colour input: the colour the runtime node converts.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>> Color;
		// Boolean input reference, linked to a value output like the colour input.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> ShortForm;
		// Boolean input reference, linked to a value output.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> IncludeAlpha;
		// String is a reference type, so Prefix links to an object output rather than a value
		// output like the other three inputs.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>> Prefix;
		// Four inputs here, matching cases 0 to 3 below and the subtraction of 4 in the default
		// branch.
		public override int NodeInputCount{ get{ return base.NodeInputCount + 4; } }
		// With a base that has no inputs, index 2 returns IncludeAlpha, and index 6 falls through
		// and leaves 2 behind.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			var __result = base.GetInputInternal(ref index);
			if (__result != null)
				return __result;
			switch (index)
			{
			case 0:
				return Color;
			case 1:
				return ShortForm;
			case 2:
				return IncludeAlpha;
			case 3:
				return Prefix;
			default:
			{
				// Subtracting 4 rather than 2 keeps later levels' indices correct for this class's
				// larger input set.
				index -= 4;
				return null;
			}
			}
		}
		// This class does not override NodeName, so the base class supplies the label. All four
		// references must be created here before any lookup.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Color = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.color>>();
			ShortForm = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
			IncludeAlpha = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
			Prefix = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>>();
		}
		// The four inputs occupy 3 to 6 in declaration order, making seven members in total; index
		// 7 or above throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Color;
			case 4: return ShortForm;
			case 5: return IncludeAlpha;
			case 6: return Prefix;
			default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		// Returns an uninstantiated wrapper; call Instantiate or AssociateInstanceInternal before
		// relying on NodeInstance.
		public static ColorToHexCode __New()
		{
			return new ColorToHexCode();
		}
	}
}
