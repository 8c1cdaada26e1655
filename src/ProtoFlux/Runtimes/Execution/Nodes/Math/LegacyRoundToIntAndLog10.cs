/*
 * Binds ProtoFlux execution nodes for two kinds of math to the engine's synchronized data model:
 * rounding float vectors to int vectors, and base-10 logarithms of scalars, vectors and colors.
 * Each class wraps one runtime node type of the same name and holds a single typed reference to
 * it. Each class also exposes one input, N, that links to another node's value output. A runtime
 * node arrives either through Instantiate, which creates it once, or through
 * AssociateInstanceInternal, which adopts an existing one. ClearInstance releases it so that
 * Instantiate may run again. Input and sync-member lookups place this class's one slot after the
 * base members.
 */
using ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.CodeDom.Compiler;
using Elements.Core;
using FrooxEngine;

#pragma warning disable CS0105

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// Takes a float2 through N and declares an int2 result. This class holds no rounding code; it only
/// wires N and tracks the runtime node named by NodeType.
/// </summary>
[Grouping("Core.Math.LegacyRoundToInt")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class LegacyRoundToInt_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int2>
{
	// Link to the upstream output that supplies the value. It is null until InitializeSyncMembers
	// runs, and it is reported both as input 0 and as sync member 3.
	public SyncRef<INodeValueOutput<float2>> N;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float2);
	// Hides the base TypedNodeInstance with the exact runtime type. Only Instantiate,
	// AssociateInstanceInternal and ClearInstance set it, and a non-null value means the binding
	// already owns a node.
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float2 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Creates the runtime node at most once per binding; a second call throws until ClearInstance
	// resets the reference. The node is stored before the cast to N, so if N cannot hold a
	// LegacyRoundToInt_Float2, the caller gets null while the binding still counts as
	// instantiated.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float2 legacyRoundToInt_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float2();
		TypedNodeInstance = legacyRoundToInt_Float;
		return legacyRoundToInt_Float as N;
	}
	// Adopts an already built node instead of making one. A node that passes the as-cast replaces
	// the current reference, even when one is already set. Any other node, or null, leaves the
	// reference unchanged and raises an ArgumentException naming the expected type.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float2 legacyRoundToInt_Float = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float2;
		if (legacyRoundToInt_Float != null)
		{
			TypedNodeInstance = legacyRoundToInt_Float;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float2)?.ToString());
	}
	// Drops only the reference and leaves the node itself alone, which lets Instantiate succeed
	// again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Adds one input slot, for N, on top of the count the base class reports.
	public override int NodeInputCount => base.NodeInputCount + 1;
	// Base inputs are checked first; when the base returns null, index is read as relative to this
	// class's slots. Index 0 yields N. For any other value one is subtracted so the caller can go
	// on past this slot; for example, 2 becomes 1 and null is returned.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index = (index - 1);
		return null;
	}
	public override string NodeName => "LegacyRoundToInt";
	// Base members are set up first, then N gets a fresh reference with no link yet.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<float2>>();
	}
	// Fixed layout: 0 is persistent, 1 is updateOrder, 2 is EnabledField and 3 is N; any other
	// index throws. It lists the base members itself rather than delegating to the base class as
	// GetInputInternal does.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	// Creates a fresh binding without touching TypedNodeInstance, so it does not count toward
	// the single-instance rule in Instantiate.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float2();
	}
}
/// <summary>
/// Three-component variant: N reads a float3 and the declared result is int3. The wiring is
/// otherwise the same as the float2 class.
/// </summary>
[Grouping("Core.Math.LegacyRoundToInt")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class LegacyRoundToInt_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int3>
{
	// Upstream float3 source, exposed as input 0 and sync member 3.
	public SyncRef<INodeValueOutput<float3>> N;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float3);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float3 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Throws InvalidOperationException if a node is already held. Otherwise the new
	// LegacyRoundToInt_Float3 is recorded before the cast, so a failed cast to N still marks the
	// binding as instantiated.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float3 legacyRoundToInt_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float3();
		TypedNodeInstance = legacyRoundToInt_Float;
		return legacyRoundToInt_Float as N;
	}
	// A mismatched or null node throws and keeps the previous reference; a matching one overwrites
	// it unconditionally.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float3 legacyRoundToInt_Float = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float3;
		if (legacyRoundToInt_Float != null)
		{
			TypedNodeInstance = legacyRoundToInt_Float;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float3)?.ToString());
	}
	// Releasing the reference is the only way to allow a second Instantiate.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 1;
	// Example: once the base class has passed over its own inputs, index 0 maps to N, and index 1
	// is reduced to 0 with null returned.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index = (index - 1);
		return null;
	}
	public override string NodeName => "LegacyRoundToInt";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<float3>>();
	}
	// Index 3 is N; indices 0 to 2 are the persistent, update-order and enabled members shared by
	// every class here.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	// Returns a separate binding object and leaves this binding's TypedNodeInstance as it is.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float3();
	}
}
/// <summary>
/// Four-component variant: a float4 comes in through N and int4 is the declared result.
/// </summary>
[Grouping("Core.Math.LegacyRoundToInt")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class LegacyRoundToInt_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int4>
{
	// Upstream float4 source; it stays unlinked until something assigns it.
	public SyncRef<INodeValueOutput<float4>> N;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float4);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float4 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Same single-instance guard as the other classes; call ClearInstance before creating a second
	// runtime node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float4 legacyRoundToInt_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float4();
		TypedNodeInstance = legacyRoundToInt_Float;
		return legacyRoundToInt_Float as N;
	}
	// Accepts any node castable to LegacyRoundToInt_Float4; otherwise it throws without changing
	// state.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float4 legacyRoundToInt_Float = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float4;
		if (legacyRoundToInt_Float != null)
		{
			TypedNodeInstance = legacyRoundToInt_Float;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float4)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 1;
	// N sits right after the base inputs; past it, index is lowered by one and null is returned.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index = (index - 1);
		return null;
	}
	public override string NodeName => "LegacyRoundToInt";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<float4>>();
	}
	// Any index outside 0 to 3 throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	// New, independent binding; it does not affect the single-instance rule of this object.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float4();
	}
}
/// <summary>
/// Base-10 log for the color type, where input and result share one type. The
/// FeatureUpgradeReplacement attribute pairs it with the ColorManagement feature and the names
/// Color and ColorX. Log10_ColorX below is the matching colorX class.
/// </summary>
[Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[Grouping("Core.Math.Log10")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Log10_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color>
{
	// Upstream color source for the log.
	public SyncRef<INodeValueOutput<color>> N;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Color);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Color TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Records the new Log10_Color before casting it to N, so the guard trips on the next call even
	// if this call returned null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Color log10_Color = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Color();
		TypedNodeInstance = log10_Color;
		return log10_Color as N;
	}
	// An existing Log10_Color, or a subclass of it, is adopted; any other node throws and keeps
	// the current reference.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Color log10_Color = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Color;
		if (log10_Color != null)
		{
			TypedNodeInstance = log10_Color;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Color)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// One extra input beyond the base count, for N.
	public override int NodeInputCount => base.NodeInputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index = (index - 1);
		return null;
	}
	// The same display string is used by every Log10 class in this document; only NodeType and the
	// generic types tell them apart.
	public override string NodeName => "Log<sub>e10";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<color>>();
	}
	// Member 3 is the color input; members 0 to 2 come from the shared base members.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	// Returns a fresh Log10_Color binding; it has no runtime node until Instantiate or
	// association.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Color __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Color();
	}
}
/// <summary>
/// colorX version of the log node. It has no upgrade attribute, and both N and the result are
/// colorX.
/// </summary>
[Grouping("Core.Math.Log10")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Log10_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
{
	// Upstream colorX source.
	public SyncRef<INodeValueOutput<colorX>> N;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_ColorX);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_ColorX TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// One runtime node per binding; a repeat call throws until ClearInstance is called.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_ColorX log10_ColorX = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_ColorX();
		TypedNodeInstance = log10_ColorX;
		return log10_ColorX as N;
	}
	// Type-checks with an as-cast and throws ArgumentException on a mismatch or a null node.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_ColorX log10_ColorX = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_ColorX;
		if (log10_ColorX != null)
		{
			TypedNodeInstance = log10_ColorX;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_ColorX)?.ToString());
	}
	// Clears the typed reference only.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index = (index - 1);
		return null;
	}
	// Shares the display name of the other Log10 classes.
	public override string NodeName => "Log<sub>e10";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<colorX>>();
	}
	// Same four-slot layout as every class here, with N at 3.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	// Each call yields a distinct binding object.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_ColorX __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_ColorX();
	}
}
/// <summary>
/// Scalar double version; input and declared result are both double.
/// </summary>
[Grouping("Core.Math.Log10")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Log10_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
	// Upstream double source, input 0 and sync member 3.
	public SyncRef<INodeValueOutput<double>> N;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Throws if a node is already held; otherwise it stores the new Log10_Double and returns it
	// cast to N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double log10_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double();
		TypedNodeInstance = log10_Double;
		return log10_Double as N;
	}
	// Overwrites any held node when the cast succeeds; otherwise it throws and leaves the
	// reference as it was.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double log10_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double;
		if (log10_Double != null)
		{
			TypedNodeInstance = log10_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 1;
	// N is answered only when index reaches 0 after the base inputs; larger values are lowered by
	// one.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index = (index - 1);
		return null;
	}
	// Display name shared across the Log10 variants.
	public override string NodeName => "Log<sub>e10";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double>>();
	}
	// Any index other than 0 to 3 throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	// Returns a new, separate Log10_Double binding.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double();
	}
}
/// <summary>
/// Two-component double version of the log node, with double2 in and out.
/// </summary>
[Grouping("Core.Math.Log10")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Log10_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double2>
{
	// Upstream double2 source.
	public SyncRef<INodeValueOutput<double2>> N;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double2);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double2 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Guarded by the non-null check above; ClearInstance must run before a second creation.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double2 log10_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double2();
		TypedNodeInstance = log10_Double;
		return log10_Double as N;
	}
	// Adopts only nodes castable to Log10_Double2.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double2 log10_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double2;
		if (log10_Double != null)
		{
			TypedNodeInstance = log10_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double2)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 1;
	// Example: index 0 after the base inputs returns N, and index 3 returns null and leaves 2.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index = (index - 1);
		return null;
	}
	public override string NodeName => "Log<sub>e10";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double2>>();
	}
	// N is sync member 3, after the three shared members.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	// Separate binding; this object's instance is left as it is.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double2();
	}
}
/// <summary>
/// Three-component double version, with double3 in and out.
/// </summary>
[Grouping("Core.Math.Log10")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Log10_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double3>
{
	// Upstream double3 source.
	public SyncRef<INodeValueOutput<double3>> N;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double3);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double3 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Single creation per binding; the node is recorded before the cast to N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double3 log10_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double3();
		TypedNodeInstance = log10_Double;
		return log10_Double as N;
	}
	// A mismatched or null node raises ArgumentException with the expected type in the message.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double3 log10_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double3;
		if (log10_Double != null)
		{
			TypedNodeInstance = log10_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double3)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 1;
	// Falls through to N only when the base class leaves index at 0.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index = (index - 1);
		return null;
	}
	public override string NodeName => "Log<sub>e10";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double3>>();
	}
	// Fixed four-member layout ending in N.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	// Factory for a new, independent binding.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double3();
	}
}
/// <summary>
/// Four-component double version, with double4 in and out.
/// </summary>
[Grouping("Core.Math.Log10")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Log10_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double4>
{
	// Upstream double4 source.
	public SyncRef<INodeValueOutput<double4>> N;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double4);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double4 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Throws when a node is already held; otherwise it creates, records and returns the node cast
	// to N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double4 log10_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double4();
		TypedNodeInstance = log10_Double;
		return log10_Double as N;
	}
	// Replaces the held node with any castable Log10_Double4; other input throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double4 log10_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double4;
		if (log10_Double != null)
		{
			TypedNodeInstance = log10_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double4)?.ToString());
	}
	// Resets ownership so that Instantiate can run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 1;
	// After the base inputs, slot 0 is N; other indices drop by one and yield null.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index = (index - 1);
		return null;
	}
	// Same display name as the other Log10 classes.
	public override string NodeName => "Log<sub>e10";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double4>>();
	}
	// Indices 0 to 3 map to persistent, updateOrder, EnabledField and N; anything else throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	// Returns a new Log10_Double4 binding that holds no runtime node yet.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Log10_Double4();
	}
}
