/*
 * Declares four ProtoFlux node wrappers that each own one runtime Bezier-curve node of the
 * matching type. The runtime types are MultiBezierCurve_Float3, BezierCurve_Float4,
 * MultiBezierCurve_Float4 and BezierCurve_Double. Each wrapper declares synced input references
 * and an optional input list, then exposes them to the base class through index walks that first
 * let the base consume its own slots. Instantiate, AssociateInstanceInternal and ClearInstance
 * manage the single TypedNodeInstance; an instance must be cleared before another can be created.
 * Load runs a one-time post-load step for data saved at type version 0.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// Wrapper for the runtime MultiBezierCurve_Float3 node. It has one list input for the points, one
/// scalar input for the position, and two float3 outputs.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
[Grouping("Core.Math.MultiBezierCurve")]
public class MultiBezierCurve_Float3 : VoidNode<ExecutionContext>
{
	/// <summary>
	/// Variable-length list of TangentPointFloat3 sources, exposed as the single input list in
	/// GetInputListInternal rather than as an ordinary input.
	/// </summary>
	public SyncRefList<INodeValueOutput<TangentPointFloat3>> Operands;

	/// <summary>
	/// Position along the curve as a float source; it is the only ordinary input this class adds.
	/// </summary>
	public SyncRef<INodeValueOutput<float>> Lerp;

	/// <summary>
	/// Output index 0 in GetOutputInternal; Tangent below is index 1.
	/// </summary>
	public NodeValueOutput<float3> Interpolated;

	public NodeValueOutput<float3> Tangent;

	/// <summary>
	/// Raising Version above the saved value is what makes Load see 0 for older data and run its
	/// post-load step.
	/// </summary>
	public override int Version => 1;

	/// <summary>
	/// Only data whose stored type version is 0 gets the extra step. That step is deferred through
	/// control.OnLoaded so it runs after loading, when the references are available.
	/// </summary>
	public override void Load(DataTreeNode node, LoadControl control)
	{
		base.Load(node, control);
		// Data saved at Version 1 skips the block entirely, so the step runs only for older data.
		if (control.GetTypeVersion<MultiBezierCurve_Float3>() == 0)
		{
			control.OnLoaded(this, delegate
			{
				// When the load root is not a Slot, the step does nothing, because
				// ReplaceInvalidReferenceTargets needs a slot to work on.
				if (control.LoadRoot is Slot slot)
				{
					base.World.ReplaceInvalidReferenceTargets(this, Interpolated, slot);
					// The visual is rebuilt only if one is active; nodes without a visual need no
					// refresh.
					if (ProtoFluxVisualHelper.HasActiveVisual(this))
					{
						ProtoFluxVisualHelper.RemoveVisual(this);
						// The visual is removed now and recreated one update later through
						// RunInUpdates(1), so the new visual is built after the reference changes
						// above.
						base.World.RunInUpdates(1, delegate
						{
							ProtoFluxVisualHelper.EnsureVisual(this);
						});
					}
				}
			});
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float3);
	/// <summary>
	/// Holds the runtime node created by Instantiate or attached by AssociateInstanceInternal; it
	/// is null until then and again after ClearInstance.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float3 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node once and stores it. If N is not compatible with the runtime type,
	/// the `as` cast returns null while the instance stays stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws, so one wrapper never owns two
		// runtime nodes.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float3();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Attaches an existing runtime node instead of creating one. A node of any other type throws
	/// ArgumentException and leaves TypedNodeInstance unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float3 typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Each count adds this class's members to the base count and must match the cases handled in
	/// the matching Get…Internal walk.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	/// <summary>
	/// The base method sees index first and lowers it by the base's own input count when it returns
	/// null. The remaining local index 0 then maps to Lerp.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		if (index == 0)
		{
			return Lerp;
		}
		// If no input matches, index is lowered past this class's one input, so a further caller
		// continues counting from its own zero.
		index--;
		return null;
	}

	/// <summary>
	/// With local indices left after the base walk, 0 gives Interpolated and 1 gives Tangent. A
	/// local index of 3, for example, returns null and leaves 1.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput result)
		{
			return result;
		}
		switch (index)
		{
			case 0:
				return Interpolated;
			case 1:
				return Tangent;
		}
		index -= 2;
		return null;
	}

	/// <summary>
	/// Same walk as GetInputInternal, but over input lists; local index 0 is Operands.
	/// </summary>
	protected override ISyncList GetInputListInternal(ref int index)
	{
		if (base.GetInputListInternal(ref index) is ISyncList result)
		{
			return result;
		}
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "Bezier Curve";
	/// <summary>
	/// Creates every synced member after the base ones. The fields stay null until this runs, so
	/// the index walks depend on it.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<TangentPointFloat3>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
		Interpolated = new NodeValueOutput<float3>();
		Tangent = new NodeValueOutput<float3>();
	}

	/// <summary>
	/// Indices 0 to 2 are the base members and 3 onward are this class's fields in declaration
	/// order. Any index outside 0 to 6 throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			4 => Lerp, 
			5 => Interpolated, 
			6 => Tangent, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory that returns a fresh, uninstantiated wrapper.
	/// </summary>
	public static MultiBezierCurve_Float3 __New()
	{
		return new MultiBezierCurve_Float3();
	}
}
/// <summary>
/// Wrapper for the runtime BezierCurve_Float4 node. It takes two fixed TangentPointFloat4 endpoints
/// and a float position instead of a point list, so it overrides no input-list members.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
[Grouping("Core.Math.BezierCurve")]
public class BezierCurve_Float4 : VoidNode<ExecutionContext>
{
	/// <summary>
	/// From, To and Lerp become local input indices 0, 1 and 2 in GetInputInternal.
	/// </summary>
	public SyncRef<INodeValueOutput<TangentPointFloat4>> From;

	public SyncRef<INodeValueOutput<TangentPointFloat4>> To;

	public SyncRef<INodeValueOutput<float>> Lerp;

	public NodeValueOutput<float4> Interpolated;

	public NodeValueOutput<float4> Tangent;

	public override int Version => 1;

	public override void Load(DataTreeNode node, LoadControl control)
	{
		base.Load(node, control);
		// Same version-0 post-load step as the other wrappers: references are replaced in the
		// load-root slot, and an active visual is rebuilt one update later.
		if (control.GetTypeVersion<BezierCurve_Float4>() == 0)
		{
			control.OnLoaded(this, delegate
			{
				if (control.LoadRoot is Slot slot)
				{
					base.World.ReplaceInvalidReferenceTargets(this, Interpolated, slot);
					if (ProtoFluxVisualHelper.HasActiveVisual(this))
					{
						ProtoFluxVisualHelper.RemoveVisual(this);
						base.World.RunInUpdates(1, delegate
						{
							ProtoFluxVisualHelper.EnsureVisual(this);
						});
					}
				}
			});
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float4);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float4 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float4();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float4 typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Three ordinary inputs and no input lists; NodeInputListCount is inherited unchanged.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	/// <summary>
	/// After the base walk, local 0 gives From, 1 gives To and 2 gives Lerp; anything else falls
	/// through.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
			case 0:
				return From;
			case 1:
				return To;
			case 2:
				return Lerp;
		}
		// For example, a local index of 4 becomes 1, and null is returned for the next caller to
		// resolve.
		index -= 3;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput result)
		{
			return result;
		}
		switch (index)
		{
			case 0:
				return Interpolated;
			case 1:
				return Tangent;
		}
		index -= 2;
		return null;
	}

	public override string NodeName => "Bezier Curve";
	/// <summary>
	/// The order here mirrors GetSyncMember indices 3 to 7.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		From = new SyncRef<INodeValueOutput<TangentPointFloat4>>();
		To = new SyncRef<INodeValueOutput<TangentPointFloat4>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
		Interpolated = new NodeValueOutput<float4>();
		Tangent = new NodeValueOutput<float4>();
	}

	/// <summary>
	/// There are eight members, so an index of 8 or more, or a negative index, throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => From, 
			4 => To, 
			5 => Lerp, 
			6 => Interpolated, 
			7 => Tangent, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory that returns a fresh wrapper with no runtime node yet.
	/// </summary>
	public static BezierCurve_Float4 __New()
	{
		return new BezierCurve_Float4();
	}
}
/// <summary>
/// Float4 counterpart of MultiBezierCurve_Float3. It has the same layout: one point list, one float
/// position, and Interpolated and Tangent outputs as float4.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
[Grouping("Core.Math.MultiBezierCurve")]
public class MultiBezierCurve_Float4 : VoidNode<ExecutionContext>
{
	/// <summary>
	/// The TangentPointFloat4 sources form the only input list, which is local list index 0.
	/// </summary>
	public SyncRefList<INodeValueOutput<TangentPointFloat4>> Operands;

	public SyncRef<INodeValueOutput<float>> Lerp;

	public NodeValueOutput<float4> Interpolated;

	public NodeValueOutput<float4> Tangent;

	public override int Version => 1;

	public override void Load(DataTreeNode node, LoadControl control)
	{
		base.Load(node, control);
		// Post-load step for type version 0, identical in order to the Float3 multi wrapper.
		if (control.GetTypeVersion<MultiBezierCurve_Float4>() == 0)
		{
			control.OnLoaded(this, delegate
			{
				if (control.LoadRoot is Slot slot)
				{
					base.World.ReplaceInvalidReferenceTargets(this, Interpolated, slot);
					if (ProtoFluxVisualHelper.HasActiveVisual(this))
					{
						ProtoFluxVisualHelper.RemoveVisual(this);
						base.World.RunInUpdates(1, delegate
						{
							ProtoFluxVisualHelper.EnsureVisual(this);
						});
					}
				}
			});
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float4);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float4 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float4();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float4 typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// Adds one input list on top of whatever the base reports. This keeps the count in step with
	/// GetInputListInternal.
	/// </summary>
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		if (index == 0)
		{
			return Lerp;
		}
		index--;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput result)
		{
			return result;
		}
		switch (index)
		{
			case 0:
				return Interpolated;
			case 1:
				return Tangent;
		}
		index -= 2;
		return null;
	}

	/// <summary>
	/// Local list index 0 gives Operands; otherwise index is lowered by one and null is returned.
	/// </summary>
	protected override ISyncList GetInputListInternal(ref int index)
	{
		if (base.GetInputListInternal(ref index) is ISyncList result)
		{
			return result;
		}
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	/// <summary>
	/// Shares its display name with the single-segment wrappers.
	/// </summary>
	public override string NodeName => "Bezier Curve";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<TangentPointFloat4>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
		Interpolated = new NodeValueOutput<float4>();
		Tangent = new NodeValueOutput<float4>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			4 => Lerp, 
			5 => Interpolated, 
			6 => Tangent, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static MultiBezierCurve_Float4 __New()
	{
		return new MultiBezierCurve_Float4();
	}
}
/// <summary>
/// Double-precision wrapper for the runtime BezierCurve_Double node, with two TangentPointDouble
/// endpoints and double outputs.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
[Grouping("Core.Math.BezierCurve")]
public class BezierCurve_Double : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<TangentPointDouble>> From;

	public SyncRef<INodeValueOutput<TangentPointDouble>> To;

	/// <summary>
	/// The position input is a float source here as well, even though the endpoints and outputs are
	/// double.
	/// </summary>
	public SyncRef<INodeValueOutput<float>> Lerp;

	/// <summary>
	/// Output index 0 is Interpolated and index 1 is Tangent, both double.
	/// </summary>
	public NodeValueOutput<double> Interpolated;

	public NodeValueOutput<double> Tangent;

	public override int Version => 1;

	public override void Load(DataTreeNode node, LoadControl control)
	{
		base.Load(node, control);
		// Post-load step for data stored at type version 0, using the same deferral and one-update
		// visual rebuild as above.
		if (control.GetTypeVersion<BezierCurve_Double>() == 0)
		{
			control.OnLoaded(this, delegate
			{
				if (control.LoadRoot is Slot slot)
				{
					base.World.ReplaceInvalidReferenceTargets(this, Interpolated, slot);
					if (ProtoFluxVisualHelper.HasActiveVisual(this))
					{
						ProtoFluxVisualHelper.RemoveVisual(this);
						base.World.RunInUpdates(1, delegate
						{
							ProtoFluxVisualHelper.EnsureVisual(this);
						});
					}
				}
			});
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Three ordinary inputs (From, To, Lerp) and two outputs, with no input lists.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
			case 0:
				return From;
			case 1:
				return To;
			case 2:
				return Lerp;
		}
		// After a miss, index is lowered past this class's three inputs so the caller can continue
		// its own count.
		index -= 3;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput result)
		{
			return result;
		}
		switch (index)
		{
			case 0:
				return Interpolated;
			case 1:
				return Tangent;
		}
		index -= 2;
		return null;
	}

	public override string NodeName => "Bezier Curve";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		From = new SyncRef<INodeValueOutput<TangentPointDouble>>();
		To = new SyncRef<INodeValueOutput<TangentPointDouble>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
		Interpolated = new NodeValueOutput<double>();
		Tangent = new NodeValueOutput<double>();
	}

	/// <summary>
	/// Members follow the same numbering as BezierCurve_Float4: indices 0 to 2 are base members and
	/// 3 to 7 are this class's fields.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => From, 
			4 => To, 
			5 => Lerp, 
			6 => Interpolated, 
			7 => Tangent, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory that returns a new wrapper; Instantiate must still be called to create the
	/// runtime node.
	/// </summary>
	public static BezierCurve_Double __New()
	{
		return new BezierCurve_Double();
	}
}
