/*
 * Wraps the runtime Acos node classes for color, colorX and double values as engine components.
 * Each component exposes one input reference and holds at most one runtime node instance.
 * Instantiate creates and stores that runtime node, AssociateInstanceInternal attaches an existing
 * one, and ClearInstance drops it so Instantiate can run again. Input lookup is chained with the
 * base class: GetInputInternal lets the base consume its own indexes first, answers index 0 with
 * the input, and otherwise subtracts its one input before returning null. GetSyncMember exposes
 * the three base members at indexes 0 to 2 and the input at 3.
 */
using FrooxEngine;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// The attribute arguments pair this class with the "Color" and "ColorX" names under the
/// "ColorManagement" key; the ColorX class below carries no such attribute.
/// </summary>
[global::Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[global::FrooxEngine.GroupingAttribute("Core.Math.Acos")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Acos_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.color>
{
	// The node's only input, a reference to another node's color output. It is reported as input 0
	// by GetInputInternal and as sync member 3, and it is assigned in InitializeSyncMembers.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color>> N;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_Color);

	// The runtime node this component drives. It is null until Instantiate or
	// AssociateInstanceInternal sets it, and null again after ClearInstance; NodeInstance hands
	// out the same object through the untyped interface.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_Color TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second instantiation is refused while an instance is held, so ClearInstance must run
		// before Instantiate can be called again.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_Color acos_Color = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_Color();
		TypedNodeInstance = acos_Color;
		// When the node can't be viewed as N, the as-cast yields null, yet TypedNodeInstance stays
		// set, so a later Instantiate still throws.
		return acos_Color as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts the exact runtime type or a subtype and, unlike Instantiate, replaces any
		// instance already held. Any other node throws ArgumentException naming the expected type.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_Color typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_Color)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must stay in step with GetInputInternal, which answers exactly one index beyond those the
	// base consumes.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return N;
		}
		// Index 0, counted after whatever the base consumed, returned N above. Any other index k
		// leaves reduced to k-1 with null, so the next class in the chain can keep counting; index
		// 3 leaves as 2.
		index -= 1;
		return null;
	}

	// A rich-text label showing -1 as a superscript; all three classes in this file use it.
	public override string NodeName => "Cos<sup>-1";

	public Acos_Color()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Base members persistent, updateOrder and EnabledField fill indexes 0 to 2 and N follows
		// at 3. Any other index throws ArgumentOutOfRangeException, so adding a member means
		// adding a case here.
		return (index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		});
	}

	// Static factory that builds a fresh component through the parameterless constructor; it does
	// not create the runtime node, which is Instantiate's job.
	public static Acos_Color __New()
	{
		return new Acos_Color();
	}
}

/// <summary>
/// Same shape as Acos_Color, carrying colorX values and without the feature-upgrade attribute.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Acos")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Acos_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.colorX>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.colorX>> N;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_ColorX);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_ColorX TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_ColorX acos_ColorX = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_ColorX();
		TypedNodeInstance = acos_ColorX;
		return acos_ColorX as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_ColorX typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_ColorX)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return N;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Cos<sup>-1";

	public Acos_ColorX()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.colorX>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return (index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		});
	}

	public static Acos_ColorX __New()
	{
		return new Acos_ColorX();
	}
}

/// <summary>
/// Same shape again for plain double values.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Acos")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Acos_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> N;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_Double);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_Double TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_Double acos_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_Double();
		TypedNodeInstance = acos_Double;
		return acos_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_Double typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Acos_Double)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return N;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Cos<sup>-1";

	public Acos_Double()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return (index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		});
	}

	public static Acos_Double __New()
	{
		return new Acos_Double();
	}
}
