/*
 * Defines the FrooxEngine component wrappers for the ProtoFlux cubic interpolation nodes over
 * double, double2 and double3, where each point is a TangentPoint value paired with a tangent. The
 * engine calls Instantiate (or AssociateInstanceInternal) to bind a wrapper to one runtime node,
 * and ClearInstance to release it. Inputs are found through GetInputInternal and
 * GetInputListInternal, which hand indexes down from the base class. Load reads an older saved
 * layout in which points and tangents were stored inline. It converts them by adding a
 * PackTangentPoint component for each stored point and pointing the matching input reference at
 * it.
 */
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// Multi-point variant for double: it interpolates across a list of tangent points instead of a
/// single From/To pair, under the "Core.Math.MultiCubicLerp" grouping key.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.MultiCubicLerp")]
public class MultiCubicLerp_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>, IProtoFluxLegacyLoader
{
	// Variable-length input list; each element refers to a node output that yields a
	// TangentPointDouble. It is exposed through GetInputListInternal, not GetInputInternal.
	public SyncRefList<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble>> Operands;

	// Interpolation factor. It is a float output even though the node produces a double.
	public SyncRef<INodeValueOutput<float>> Lerp;

	// Loads the older saved layout. Values that used to sit inline on this node are moved into
	// injected PackTangentPointDouble components, and the operand references are wired to them.
	public void Load(Elements.Core.DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		// Maps the saved ID to this component's ReferenceID so that other saved references to the
		// old node resolve to this wrapper.
		control.AssociateReference(base.ReferenceID, node["ID"]);
		// Lerp is loaded only when the key exists; otherwise the reference keeps its freshly
		// initialized value.
		if (node.ContainsKey("Lerp"))
		{
			((SyncElement)Lerp).Load(node["Lerp"], control);
		}
		// If the saved data has no Operands dictionary, the list is left empty.
		Elements.Core.DataTreeDictionary dataTreeDictionary = node.TryGetDictionary("Operands");
		if (dataTreeDictionary != null)
		{
			// The list's own saved ID is mapped as well, so references to the list itself still
			// resolve.
			control.AssociateReference(((SyncElement)Operands).ReferenceID, dataTreeDictionary["ID"]);
			// Each saved entry adds exactly one list element, so list order and count match the
			// saved data.
			foreach (Elements.Core.DataTreeDictionary item in dataTreeDictionary.TryGetList("Data"))
			{
				// The element is added before its contents are checked. An entry with neither
				// Point nor Tangent still takes a position in the list, but its reference is never
				// given a target.
				global::FrooxEngine.SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble>> syncRef = Operands.Add();
				bool hasPoint = item.ContainsKey("Point");
				bool hasTangent = item.ContainsKey("Tangent");
				// A pack is injected if either key is present; a missing half keeps the pack
				// field's default.
				if (hasPoint || hasTangent)
				{
					// Each operand gets its own new slot named "INJECTED PackTangentPoint", added
					// under the parent of this node's slot, with a PackTangentPointDouble attached
					// to it. Three stored points therefore produce three new slots.
					PackTangentPointDouble pack = ((ContainerWorker<Component>)(object)((Component)this).Slot.Parent.AddSlot("INJECTED PackTangentPoint")).AttachComponent<PackTangentPointDouble>(true, (Action<PackTangentPointDouble>)null);
					// The transform copy is deferred through control.OnLoaded instead of running
					// now, so it happens after this component has finished loading and sees that
					// state of this slot.
					control.OnLoaded(this, delegate
					{
						((Component)pack).Slot.CopyTransform(((Component)this).Slot);
					});
					// The pack itself serves as the TangentPointDouble output that the operand
					// reads, taking the place of the inline value.
					syncRef.Target = (INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble>)(object)pack;
					// The saved Point data loads into the pack's Value field and the saved Tangent
					// data into its Tangent field. These are the only places the inline data ends
					// up.
					if (hasPoint)
					{
						((SyncElement)pack.Value).Load(item["Point"], control);
					}
					if (hasTangent)
					{
						((SyncElement)pack.Tangent).Load(item["Tangent"], control);
					}
				}
			}
		}
	}

	// The runtime node type that this wrapper instantiates and accepts in
	// AssociateInstanceInternal.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double);

	// Holds the runtime node bound to this wrapper. It is null until Instantiate or
	// AssociateInstanceInternal runs, and again after ClearInstance.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node and binds it. It may be called only once per binding.
	public override N Instantiate<N>() where N : class
	{
		// A second call without ClearInstance in between throws instead of replacing the bound
		// node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The instance is stored before it is returned, so the wrapper stays bound even if the
		// cast to N gives null.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double multiCubicLerp_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double();
		TypedNodeInstance = multiCubicLerp_Double;
		return multiCubicLerp_Double as N;
	}

	// Binds an already existing runtime node instead of creating one.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Any other node type is rejected, so TypedNodeInstance never holds a mismatched node.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double));
	}

	// Unbinds the runtime node, which lets Instantiate succeed again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds one scalar input (Lerp) on top of the base inputs. Operands is counted in
	// NodeInputListCount instead.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// Adds one input list (Operands); it must agree with GetInputListInternal.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	// Resolves a flat input index. Base inputs come first; when the base returns null, index is
	// taken as relative to this class's own inputs.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 0 here means Lerp, the only scalar input this class adds.
		if (index == 0)
		{
			return (global::FrooxEngine.ISyncRef)(object)Lerp;
		}
		// For any other index, one is subtracted so a caller chaining these lookups sees the index
		// past this class's input. For example, 3 becomes 2 and null is returned.
		index--;
		return null;
	}

	// Same chaining scheme as GetInputInternal, applied to input lists; after the base lists,
	// index 0 is Operands.
	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		// Index 0 is Operands; any larger index is decremented by one and null is returned.
		if (index == 0)
		{
			return (ISyncList)(object)Operands;
		}
		index--;
		return null;
	}

	// The single and multi variants share this display name; only their Grouping keys differ.
	public override string NodeName => "Cubic Lerp";

	// Creates the sync members after the base ones. Both fields are null until this runs, so Load
	// and the input lookups depend on it having been called.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	// Fixed index-to-member table: 0 to 2 are base members, then this class's fields in
	// declaration order. Any other index throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			4 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory returning a new wrapper with no runtime node bound.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double();
	}
}
/// <summary>
/// Single-segment variant for double2: it interpolates between one From and one To tangent point,
/// under the "Core.Math.CubicLerp" grouping key.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.CubicLerp")]
public class CubicLerp_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double2>, IProtoFluxLegacyLoader
{
	// From and To each refer to a node output that yields a TangentPointDouble2.
	public SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>> From;

	public SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>> To;

	public SyncRef<INodeValueOutput<float>> Lerp;

	// Loads the older saved layout, in which From, FromTangent, To and ToTangent sat inline. Each
	// endpoint that has data becomes its own injected PackTangentPointDouble2.
	public void Load(Elements.Core.DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		control.AssociateReference(base.ReferenceID, node["ID"]);
		if (node.ContainsKey("Lerp"))
		{
			((SyncElement)Lerp).Load(node["Lerp"], control);
		}
		// A pack is created for From if either its value or its tangent was saved. If neither key
		// is present, From is left unchanged.
		if (node.ContainsKey("From") || node.ContainsKey("FromTangent"))
		{
			// A separate slot is added under the parent for each endpoint, so a node with both
			// From and To data produces two new slots.
			PackTangentPointDouble2 pack = ((ContainerWorker<Component>)(object)((Component)this).Slot.Parent.AddSlot("INJECTED PackTangentPoint")).AttachComponent<PackTangentPointDouble2>(true, (Action<PackTangentPointDouble2>)null);
			// Deferred until this component reports loaded, so the copied transform is the one
			// this slot has after loading.
			control.OnLoaded(this, delegate
			{
				((Component)pack).Slot.CopyTransform(((Component)this).Slot);
			});
			// From now reads the injected pack, whose Value and Tangent are filled from the saved
			// keys below.
			From.Target = (INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>)(object)pack;
			if (node.ContainsKey("From"))
			{
				((SyncElement)pack.Value).Load(node["From"], control);
			}
			if (node.ContainsKey("FromTangent"))
			{
				((SyncElement)pack.Tangent).Load(node["FromTangent"], control);
			}
		}
		// Same conversion as for From, using the To and ToTangent keys. The two endpoints are
		// independent, so either one can be injected without the other.
		if (node.ContainsKey("To") || node.ContainsKey("ToTangent"))
		{
			PackTangentPointDouble2 pack = ((ContainerWorker<Component>)(object)((Component)this).Slot.Parent.AddSlot("INJECTED PackTangentPoint")).AttachComponent<PackTangentPointDouble2>(true, (Action<PackTangentPointDouble2>)null);
			control.OnLoaded(this, delegate
			{
				((Component)pack).Slot.CopyTransform(((Component)this).Slot);
			});
			To.Target = (INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>)(object)pack;
			if (node.ContainsKey("To"))
			{
				((SyncElement)pack.Value).Load(node["To"], control);
			}
			if (node.ContainsKey("ToTangent"))
			{
				((SyncElement)pack.Tangent).Load(node["ToTangent"], control);
			}
		}
	}

	// The runtime double2 node type this wrapper creates and accepts.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double2 cubicLerp_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double2();
		TypedNodeInstance = cubicLerp_Double;
		return cubicLerp_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds three scalar inputs, which must match the three cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 3;

	// After the base inputs, the own inputs are ordered From = 0, To = 1, Lerp = 2.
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
				return (global::FrooxEngine.ISyncRef)(object)From;
			case 1:
				return (global::FrooxEngine.ISyncRef)(object)To;
			case 2:
				return (global::FrooxEngine.ISyncRef)(object)Lerp;
			default:
				// Past the three own inputs the index is reduced by 3 for the next lookup. For
				// example, 4 becomes 1 and null is returned.
				index -= 3;
				return null;
		}
	}

	public override string NodeName => "Cubic Lerp";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		From = new SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>>();
		To = new SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	// Indexes 3 to 5 are From, To and Lerp in declaration order; anything past 5 throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory returning a new double2 wrapper with no runtime node bound.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double2();
	}
}
/// <summary>
/// Multi-point variant for double2; it has the same structure as the double version, with
/// TangentPointDouble2 operands.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.MultiCubicLerp")]
public class MultiCubicLerp_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double2>, IProtoFluxLegacyLoader
{
	// Variable-length list of TangentPointDouble2 outputs, counted through NodeInputListCount.
	public SyncRefList<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>> Operands;

	public SyncRef<INodeValueOutput<float>> Lerp;

	// Same conversion as the double loader: one list element per saved entry, and one injected
	// PackTangentPointDouble2 slot per entry that has Point or Tangent data.
	public void Load(Elements.Core.DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		control.AssociateReference(base.ReferenceID, node["ID"]);
		if (node.ContainsKey("Lerp"))
		{
			((SyncElement)Lerp).Load(node["Lerp"], control);
		}
		Elements.Core.DataTreeDictionary dataTreeDictionary = node.TryGetDictionary("Operands");
		if (dataTreeDictionary != null)
		{
			control.AssociateReference(((SyncElement)Operands).ReferenceID, dataTreeDictionary["ID"]);
			foreach (Elements.Core.DataTreeDictionary item in dataTreeDictionary.TryGetList("Data"))
			{
				global::FrooxEngine.SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>> syncRef = Operands.Add();
				bool hasPoint = item.ContainsKey("Point");
				bool hasTangent = item.ContainsKey("Tangent");
				// An entry with neither key stays in the list with no target, which keeps
				// positions aligned with the saved order.
				if (hasPoint || hasTangent)
				{
					PackTangentPointDouble2 pack = ((ContainerWorker<Component>)(object)((Component)this).Slot.Parent.AddSlot("INJECTED PackTangentPoint")).AttachComponent<PackTangentPointDouble2>(true, (Action<PackTangentPointDouble2>)null);
					control.OnLoaded(this, delegate
					{
						((Component)pack).Slot.CopyTransform(((Component)this).Slot);
					});
					syncRef.Target = (INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>)(object)pack;
					if (hasPoint)
					{
						((SyncElement)pack.Value).Load(item["Point"], control);
					}
					if (hasTangent)
					{
						((SyncElement)pack.Tangent).Load(item["Tangent"], control);
					}
				}
			}
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double2 multiCubicLerp_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double2();
		TypedNodeInstance = multiCubicLerp_Double;
		return multiCubicLerp_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One scalar input (Lerp); Operands is reported as a list, not here.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return (global::FrooxEngine.ISyncRef)(object)Lerp;
		}
		index--;
		return null;
	}

	// After the base lists, index 0 maps to Operands; higher indexes are decremented by one and
	// null is returned.
	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return (ISyncList)(object)Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "Cubic Lerp";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	// Members 3 and 4 are Operands and Lerp; any index above 4 throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			4 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCubicLerp_Double2();
	}
}
/// <summary>
/// Single-segment variant for double3; it mirrors the double2 version with TangentPointDouble3
/// endpoints.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.CubicLerp")]
public class CubicLerp_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double3>, IProtoFluxLegacyLoader
{
	public SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>> From;

	public SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>> To;

	public SyncRef<INodeValueOutput<float>> Lerp;

	public void Load(Elements.Core.DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		control.AssociateReference(base.ReferenceID, node["ID"]);
		if (node.ContainsKey("Lerp"))
		{
			((SyncElement)Lerp).Load(node["Lerp"], control);
		}
		// From gets its own injected PackTangentPointDouble3 slot only when From or FromTangent
		// was saved.
		if (node.ContainsKey("From") || node.ContainsKey("FromTangent"))
		{
			PackTangentPointDouble3 pack = ((ContainerWorker<Component>)(object)((Component)this).Slot.Parent.AddSlot("INJECTED PackTangentPoint")).AttachComponent<PackTangentPointDouble3>(true, (Action<PackTangentPointDouble3>)null);
			control.OnLoaded(this, delegate
			{
				((Component)pack).Slot.CopyTransform(((Component)this).Slot);
			});
			From.Target = (INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>)(object)pack;
			if (node.ContainsKey("From"))
			{
				((SyncElement)pack.Value).Load(node["From"], control);
			}
			if (node.ContainsKey("FromTangent"))
			{
				((SyncElement)pack.Tangent).Load(node["FromTangent"], control);
			}
		}
		// To is handled the same way, using To and ToTangent, independently of From.
		if (node.ContainsKey("To") || node.ContainsKey("ToTangent"))
		{
			PackTangentPointDouble3 pack = ((ContainerWorker<Component>)(object)((Component)this).Slot.Parent.AddSlot("INJECTED PackTangentPoint")).AttachComponent<PackTangentPointDouble3>(true, (Action<PackTangentPointDouble3>)null);
			control.OnLoaded(this, delegate
			{
				((Component)pack).Slot.CopyTransform(((Component)this).Slot);
			});
			To.Target = (INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>)(object)pack;
			if (node.ContainsKey("To"))
			{
				((SyncElement)pack.Value).Load(node["To"], control);
			}
			if (node.ContainsKey("ToTangent"))
			{
				((SyncElement)pack.Tangent).Load(node["ToTangent"], control);
			}
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double3 cubicLerp_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double3();
		TypedNodeInstance = cubicLerp_Double;
		return cubicLerp_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three scalar inputs, which must agree with the From, To and Lerp cases below.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// After the base inputs, the own order is From, To, Lerp; a higher index is reduced by 3
		// and null is returned.
		switch (index)
		{
			case 0:
				return (global::FrooxEngine.ISyncRef)(object)From;
			case 1:
				return (global::FrooxEngine.ISyncRef)(object)To;
			case 2:
				return (global::FrooxEngine.ISyncRef)(object)Lerp;
			default:
				index -= 3;
				return null;
		}
	}

	public override string NodeName => "Cubic Lerp";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		From = new SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>>();
		To = new SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	// Indexes 0 to 2 are base members and 3 to 5 are From, To and Lerp; any other index throws
	// ArgumentOutOfRangeException.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.CubicLerp_Double3();
	}
}
