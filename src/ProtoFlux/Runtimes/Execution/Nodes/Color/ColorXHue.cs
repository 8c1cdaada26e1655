/*
 * Defines engine-side wrapper components for ProtoFlux color nodes: hue and HSV/HSL to colorX,
 * colorX to HSV/HSL, and HDR gamma and inverse gamma. Each wrapper holds at most one runtime node
 * instance. That instance is created by Instantiate or bound by AssociateInstanceInternal, and
 * ClearInstance drops it. Each wrapper exposes its inputs and outputs by index after those of its
 * base class, and lists its sync members in a fixed order after persistent, updateOrder and
 * EnabledField. The five wrappers that implement IProtoFluxLegacyLoader patch the graph once
 * loading ends. The hue and HSV/HSL constructors feed sRGBAlpha into TargetProfile, while
 * ColorXToHSV and ColorXToHSL splice a ConvertColorProfile component in front of their color
 * input.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using Renderite.Shared;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

/// <summary>
/// Produces a colorX from a float Hue input plus a TargetProfile input. Its legacy loader supplies
/// a default profile value to TargetProfile.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class ColorXHue : ValueFunctionNode<ExecutionContext, colorX>, IProtoFluxLegacyLoader
{
	// Marked DoNotSave, so a loaded component starts with no runtime node until Instantiate or
	// AssociateInstanceInternal runs. Null means nothing is bound.
	[field: DoNotSave]
	public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXHue? TypedNodeInstance { get; private set; }

	// Holds a reference to another node's float output rather than a stored value. It is input
	// index 0 after the base inputs and sync member index 3.
	public SyncRef<INodeValueOutput<float>> Hue;

	// Input index 1 after the base inputs and sync member index 4. The legacy loader hands it to
	// ProtoFluxHelper.InjectInputValue with sRGBAlpha.
	public SyncRef<INodeValueOutput<Renderite.Shared.ColorProfile>> TargetProfile;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXHue);

	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	// Creates and records the runtime node, so a second call throws until ClearInstance resets the
	// property. If N is not compatible with the runtime node type, the `as` cast returns null
	// while TypedNodeInstance stays set.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXHue();
		TypedNodeInstance = node;
		return node as N;
	}

	// Runs the base load first so the fields hold their saved references. The profile injection is
	// deferred through control.OnLoaded instead of being done while the rest of the data is still
	// loading.
	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		control.OnLoaded(this, delegate
		{
			ProtoFluxHelper.InjectInputValue(TargetProfile, Renderite.Shared.ColorProfile.sRGBAlpha);
		});
	}

	// Binds an already existing runtime node instead of creating one. A node of any other type
	// throws ArgumentException naming the expected type and leaves the current instance untouched.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXHue typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXHue)?.ToString());
	}

	// Unbinding is the only way Instantiate can be called again on this component.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds 2 for Hue and TargetProfile. This must match the number of cases GetInputInternal
	// resolves.
	public override int NodeInputCount => base.NodeInputCount + 2;

	// Resolves inputs by chaining: the base class gets first chance, and a non-null result wins.
	// Otherwise the index is read relative to this class's own inputs. An unmatched index is
	// reduced by this class's 2 inputs and null is returned, so a caller can continue the search.
	// For example, a remaining index of 3 returns null and leaves 1.
	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var sync = base.GetInputInternal(ref index);
		if (sync != null)
		{
			return sync;
		}
		switch (index)
		{
		case 0:
			return Hue;
		case 1:
			return TargetProfile;
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Hue = new SyncRef<INodeValueOutput<float>>();
		TargetProfile = new SyncRef<INodeValueOutput<Renderite.Shared.ColorProfile>>();
	}

	// Maps a flat index to a sync member in a fixed order: 0 to 2 come from the base, then Hue is
	// 3 and TargetProfile is 4. Any other index, including negative ones, throws
	// ArgumentOutOfRangeException. Reordering the entries shifts every member after the change.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Hue,
			4 => TargetProfile,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}
/// <summary>
/// Builds a colorX from three float references H, S and V plus a TargetProfile. Its legacy loader
/// feeds TargetProfile the same default as ColorXHue.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class HSV_ToColorX : ValueFunctionNode<ExecutionContext, colorX>, IProtoFluxLegacyLoader
{
	[field: DoNotSave]
	public global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSV_ToColorX? TypedNodeInstance { get; private set; }

	public SyncRef<INodeValueOutput<float>> H;

	public SyncRef<INodeValueOutput<float>> S;

	public SyncRef<INodeValueOutput<float>> V;

	public SyncRef<INodeValueOutput<Renderite.Shared.ColorProfile>> TargetProfile;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSV_ToColorX);

	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSV_ToColorX();
		TypedNodeInstance = node;
		return node as N;
	}

	// Same deferred injection as the hue node: the saved references are loaded first, then
	// TargetProfile receives sRGBAlpha after loading.
	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		control.OnLoaded(this, delegate
		{
			ProtoFluxHelper.InjectInputValue(TargetProfile, Renderite.Shared.ColorProfile.sRGBAlpha);
		});
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSV_ToColorX typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSV_ToColorX)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds 4 for H, S, V and TargetProfile, matching cases 0 to 3 below.
	public override int NodeInputCount => base.NodeInputCount + 4;

	// Uses the same chaining as ColorXHue but with four inputs. An unmatched remaining index of 5
	// returns null and leaves 1.
	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var sync = base.GetInputInternal(ref index);
		if (sync != null)
		{
			return sync;
		}
		switch (index)
		{
		case 0:
			return H;
		case 1:
			return S;
		case 2:
			return V;
		case 3:
			return TargetProfile;
		default:
			index -= 4;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		H = new SyncRef<INodeValueOutput<float>>();
		S = new SyncRef<INodeValueOutput<float>>();
		V = new SyncRef<INodeValueOutput<float>>();
		TargetProfile = new SyncRef<INodeValueOutput<Renderite.Shared.ColorProfile>>();
	}

	// Sync members 3 to 6 are H, S, V and TargetProfile in the same order as the inputs. Index 7
	// or beyond throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => H,
			4 => S,
			5 => V,
			6 => TargetProfile,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}
/// <summary>
/// Same shape as HSV_ToColorX, but the third float input is L instead of V. It uses the same
/// default profile injection on legacy load.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class HSL_ToColorX : ValueFunctionNode<ExecutionContext, colorX>, IProtoFluxLegacyLoader
{
	[field: DoNotSave]
	public global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSL_ToColorX? TypedNodeInstance { get; private set; }

	public SyncRef<INodeValueOutput<float>> H;

	public SyncRef<INodeValueOutput<float>> S;

	public SyncRef<INodeValueOutput<float>> L;

	public SyncRef<INodeValueOutput<Renderite.Shared.ColorProfile>> TargetProfile;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSL_ToColorX);

	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSL_ToColorX();
		TypedNodeInstance = node;
		return node as N;
	}

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		control.OnLoaded(this, delegate
		{
			ProtoFluxHelper.InjectInputValue(TargetProfile, Renderite.Shared.ColorProfile.sRGBAlpha);
		});
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSL_ToColorX typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSL_ToColorX)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds 4 for H, S, L and TargetProfile, matching the cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 4;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var sync = base.GetInputInternal(ref index);
		if (sync != null)
		{
			return sync;
		}
		switch (index)
		{
		case 0:
			return H;
		case 1:
			return S;
		case 2:
			return L;
		case 3:
			return TargetProfile;
		default:
			index -= 4;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		H = new SyncRef<INodeValueOutput<float>>();
		S = new SyncRef<INodeValueOutput<float>>();
		L = new SyncRef<INodeValueOutput<float>>();
		TargetProfile = new SyncRef<INodeValueOutput<Renderite.Shared.ColorProfile>>();
	}

	// Sync members 3 to 6 are H, S, L and TargetProfile, and anything past 6 throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => H,
			4 => S,
			5 => L,
			6 => TargetProfile,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}
/// <summary>
/// Splits one colorX input into three float outputs. It has no result value of its own, since it
/// derives from VoidNode. Its legacy loader rewires the input through a color profile converter.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class ColorXToHSV : VoidNode<ExecutionContext>, IProtoFluxLegacyLoader
{
	[field: DoNotSave]
	public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHSV? TypedNodeInstance { get; private set; }

	// The only input, a reference to some node's colorX output. After a legacy load it points at
	// the injected ConvertColorProfile instead.
	public SyncRef<INodeValueOutput<colorX>> C;

	// An output object owned by this component, unlike the input references. H, S and V are output
	// indices 0 to 2 after the base outputs.
	public NodeValueOutput<float> H;

	public NodeValueOutput<float> S;

	public NodeValueOutput<float> V;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHSV);

	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHSV();
		TypedNodeInstance = node;
		return node as N;
	}

	// After loading, adds a new slot named "INJECTED COLOR CONVERSION" under this slot's parent
	// and attaches a ConvertColorProfile to it. It then places that converter between C and
	// whatever C pointed at, and sets the converter's TargetProfile to sRGBAlpha. Each run adds
	// another such slot.
	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		control.OnLoaded(this, delegate
		{
			ConvertColorProfile convertColorProfile = base.Slot.Parent.AddSlot("INJECTED COLOR CONVERSION").AttachComponent<ConvertColorProfile>();
			// The old source must be copied into the converter before C is overwritten. Swapping
			// these two lines would make the converter read from itself.
			convertColorProfile.Color.Target = C.Target;
			C.Target = convertColorProfile;
			ProtoFluxHelper.InjectInputValue(convertColorProfile.TargetProfile, Renderite.Shared.ColorProfile.sRGBAlpha);
		}, 10);
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHSV typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHSV)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds 1 for the single color input C.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// Adds 3 for H, S and V, matching the cases in GetOutputInternal.
	public override int NodeOutputCount => base.NodeOutputCount + 3;

	// With only one input, index 0 means C. Any other remaining index is reduced by 1 and null is
	// returned, so a remaining 2 leaves 1.
	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var sync = base.GetInputInternal(ref index);
		if (sync != null)
		{
			return sync;
		}
		if (index == 0)
		{
			return C;
		}
		index -= 1;
		return null;
	}

	// Output lookup follows the same chaining as input lookup: the base outputs come first, then
	// H, S and V. An unmatched index is reduced by 3, so a remaining 4 returns null and leaves 1.
	protected override INodeOutput? GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		switch (index)
		{
		case 0:
			return H;
		case 1:
			return S;
		case 2:
			return V;
		default:
			index -= 3;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		C = new SyncRef<INodeValueOutput<colorX>>();
		H = new NodeValueOutput<float>();
		S = new NodeValueOutput<float>();
		V = new NodeValueOutput<float>();
	}

	// The input comes first and the outputs follow: C is 3, then H, S and V are 4 to 6. Any other
	// index throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => C,
			4 => H,
			5 => S,
			6 => V,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}
/// <summary>
/// Same shape as ColorXToHSV, but the third output is L. On legacy load it receives the same
/// converter splice in front of C.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class ColorXToHSL : VoidNode<ExecutionContext>, IProtoFluxLegacyLoader
{
	[field: DoNotSave]
	public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHSL? TypedNodeInstance { get; private set; }

	public SyncRef<INodeValueOutput<colorX>> C;

	public NodeValueOutput<float> H;

	public NodeValueOutput<float> S;

	public NodeValueOutput<float> L;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHSL);

	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHSL();
		TypedNodeInstance = node;
		return node as N;
	}

	// Identical rewiring to ColorXToHSV: a new converter slot under the parent takes C's previous
	// source, C then points at the converter, and the converter's profile is set to sRGBAlpha.
	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		control.OnLoaded(this, delegate
		{
			ConvertColorProfile convertColorProfile = base.Slot.Parent.AddSlot("INJECTED COLOR CONVERSION").AttachComponent<ConvertColorProfile>();
			// Must run before C.Target is reassigned, or the converter's Color would end up
			// referencing the converter itself.
			convertColorProfile.Color.Target = C.Target;
			C.Target = convertColorProfile;
			ProtoFluxHelper.InjectInputValue(convertColorProfile.TargetProfile, Renderite.Shared.ColorProfile.sRGBAlpha);
		}, 10);
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHSL typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHSL)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 3;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var sync = base.GetInputInternal(ref index);
		if (sync != null)
		{
			return sync;
		}
		if (index == 0)
		{
			return C;
		}
		index -= 1;
		return null;
	}

	// Resolves H, S and L as output indices 0 to 2 after the base outputs. Otherwise it subtracts
	// 3 and returns null.
	protected override INodeOutput? GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		switch (index)
		{
		case 0:
			return H;
		case 1:
			return S;
		case 2:
			return L;
		default:
			index -= 3;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		C = new SyncRef<INodeValueOutput<colorX>>();
		H = new NodeValueOutput<float>();
		S = new NodeValueOutput<float>();
		L = new NodeValueOutput<float>();
	}

	// C is sync member 3, followed by outputs H, S and L at 4 to 6.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => C,
			4 => H,
			5 => S,
			6 => L,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}
/// <summary>
/// Takes a colorX reference and a float Gamma reference and yields a colorX. It does not implement
/// IProtoFluxLegacyLoader, so no load-time patching happens here.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class ApplyHDRGammaColorX : ValueFunctionNode<ExecutionContext, colorX>
{
	[field: DoNotSave]
	public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ApplyHDRGammaColorX? TypedNodeInstance { get; private set; }

	public SyncRef<INodeValueOutput<colorX>> Color;

	public SyncRef<INodeValueOutput<float>> Gamma;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ApplyHDRGammaColorX);

	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ApplyHDRGammaColorX();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ApplyHDRGammaColorX typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ApplyHDRGammaColorX)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds 2 for Color and Gamma, which are input indices 0 and 1 after the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var sync = base.GetInputInternal(ref index);
		if (sync != null)
		{
			return sync;
		}
		switch (index)
		{
		case 0:
			return Color;
		case 1:
			return Gamma;
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Color = new SyncRef<INodeValueOutput<colorX>>();
		Gamma = new SyncRef<INodeValueOutput<float>>();
	}

	// Sync members 3 and 4 are Color and Gamma. Any other index past the base three throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Color,
			4 => Gamma,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}
/// <summary>
/// Same inputs and layout as ApplyHDRGammaColorX but bound to the inverse-gamma runtime node. It
/// also has no legacy loader.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class ApplyHDRInverseGammaColorX : ValueFunctionNode<ExecutionContext, colorX>
{
	[field: DoNotSave]
	public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ApplyHDRInverseGammaColorX? TypedNodeInstance { get; private set; }

	public SyncRef<INodeValueOutput<colorX>> Color;

	public SyncRef<INodeValueOutput<float>> Gamma;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ApplyHDRInverseGammaColorX);

	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ApplyHDRInverseGammaColorX();
		TypedNodeInstance = node;
		return node as N;
	}

	// Accepts only the inverse-gamma runtime type. Passing the plain gamma node throws, because
	// the two types are checked separately.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ApplyHDRInverseGammaColorX typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ApplyHDRInverseGammaColorX)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Color is index 0 and Gamma is index 1 after the base inputs. An unmatched remaining index is
	// reduced by 2.
	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var sync = base.GetInputInternal(ref index);
		if (sync != null)
		{
			return sync;
		}
		switch (index)
		{
		case 0:
			return Color;
		case 1:
			return Gamma;
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Color = new SyncRef<INodeValueOutput<colorX>>();
		Gamma = new SyncRef<INodeValueOutput<float>>();
	}

	// Uses the same order as the gamma node: Color is 3 and Gamma is 4. Out-of-range indices throw
	// ArgumentOutOfRangeException.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Color,
			4 => Gamma,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}
