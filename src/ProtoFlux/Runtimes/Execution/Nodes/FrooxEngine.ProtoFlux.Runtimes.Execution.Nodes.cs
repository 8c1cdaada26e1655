/*
 * Wraps ProtoFlux execution nodes as FrooxEngine components: stores that hold a value or an
 * object, plus indirect write and write-latch actions that take their target variable from another
 * node's output. Each wrapper creates its runtime node once through Instantiate, or adopts an
 * existing one through AssociateInstanceInternal. It keeps that node in TypedNodeInstance until
 * ClearInstance and exposes it as NodeInstance. Inputs are found by GetInputInternal, which asks
 * the base class first and then maps the remaining index onto this class's references.
 * GetSyncMember fixes the index order of the synchronized members, and the legacy Load methods map
 * old saved field names onto the current inputs, reporting each rename through onRemapped.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.UIX;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

/// <summary>
/// Wraps the runtime StoredValue&lt;T&gt;, with T limited to unmanaged types, and fixes its visual:
/// width 256, labels hidden, header and footer kept, and overview mode forced off.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[Grouping("Core.Store")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables" })]
public class StoredValue<T> : ValueFunctionNode<ExecutionContext, T>, IVariable<ExecutionContext, T>, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IVariable<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode> where T : unmanaged
{
	public override float? OverrideWidth => 256f;

	public override bool SupressLabels => true;

	public override bool SupressHeaderAndFooter => false;

	public override bool? OverrideOverviewMode => false;

	public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
	{
		// The content area comes from StorageNodeHelper, the same call StoredObject uses, so both
		// store kinds share one layout.
		StorageNodeHelper.GenerateUIForStorageNode(this, ui);
	}

	public override bool GenerateElement(string elementName)
	{
		// Every element name is accepted, so no element of this node is skipped during generation.
		return true;
	}

	// The name is the nice name of T followed by " Store"; StoredObject builds its name the same
	// way.
	public override string NodeName => $"{typeof(T).GetNiceName()} Store";

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.StoredValue<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.StoredValue<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Only one runtime node per wrapper: a second call throws until ClearInstance sets
	// TypedNodeInstance back to null. The result is cast with as, so asking for an N the node does
	// not derive from returns null, but the node is still stored.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.StoredValue<T> storedValue = new global::ProtoFlux.Runtimes.Execution.Nodes.StoredValue<T>();
		TypedNodeInstance = storedValue;
		return storedValue as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Adopts a runtime node built elsewhere instead of creating one. A node that fails the
		// type test throws ArgumentException and leaves TypedNodeInstance as it was.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.StoredValue<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.StoredValue<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// This store adds no synchronized members of its own, so only indices 0 to 2 resolve and any
	// other index throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a wrapper with no runtime node yet, so NodeInstance stays null until Instantiate or
	// AssociateInstanceInternal runs.
	public static StoredValue<T> __New()
	{
		return new StoredValue<T>();
	}
}
/// <summary>
/// Same wrapper as StoredValue, but T has no constraint and no primitive generic group is declared;
/// it pairs with the runtime StoredObject&lt;T&gt;.
/// </summary>
[Grouping("Core.Store")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables" })]
public class StoredObject<T> : ObjectFunctionNode<ExecutionContext, T>, IVariable<ExecutionContext, T>, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IVariable<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode>
{
	public override float? OverrideWidth => 256f;

	public override bool SupressLabels => true;

	public override bool SupressHeaderAndFooter => false;

	public override bool? OverrideOverviewMode => false;

	public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
	{
		StorageNodeHelper.GenerateUIForStorageNode(this, ui);
	}

	public override bool GenerateElement(string elementName)
	{
		return true;
	}

	public override string NodeName => $"{typeof(T).GetNiceName()} Store";

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.StoredObject<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.StoredObject<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Same once-only rule as StoredValue: a repeat call throws until ClearInstance runs.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.StoredObject<T> storedObject = new global::ProtoFlux.Runtimes.Execution.Nodes.StoredObject<T>();
		TypedNodeInstance = storedObject;
		return storedObject as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of any type other than the runtime StoredObject<T> throws, and the current
		// instance is kept.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.StoredObject<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.StoredObject<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// As with StoredValue, only the three base members exist here.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static StoredObject<T> __New()
	{
		return new StoredObject<T>();
	}
}
/// <summary>
/// Indirect write for unmanaged T: Variable supplies the IVariable to write into and Value supplies
/// the data, both as outputs of other nodes.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[Grouping("Core.IndirectWrite")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions/Indirect" })]
public class ValueIndirectWrite<C, T> : WriteBase<C, T>, IProtoFluxLegacyLoader where C : ExecutionContext where T : unmanaged
{
	// Points to an object output whose result is the variable, so the write target is chosen when
	// the graph runs rather than by a fixed link.
	public SyncRef<INodeObjectOutput<global::ProtoFlux.Runtimes.Execution.IVariable<C, T>>> Variable;

	// A value output, not an object output, because T is unmanaged here.
	public SyncRef<INodeValueOutput<T>> Value;

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		// The base load runs first. The old "Target" and "OnDone" entries are then read into
		// Variable and OnWritten, and onRemapped is told of each rename before its data is loaded.
		Load(node, control);
		if (node.ContainsKey("Target"))
		{
			onRemapped("Variable", "Target");
			Variable.Load(node["Target"], control);
		}
		if (node.ContainsKey("OnDone"))
		{
			onRemapped("OnWritten", "OnDone");
			OnWritten.Load(node["OnDone"], control);
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWrite<C, T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWrite<C, T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWrite<C, T> valueIndirectWrite = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWrite<C, T>();
		TypedNodeInstance = valueIndirectWrite;
		return valueIndirectWrite as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWrite<C, T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWrite<C, T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds two inputs on top of those the base class reports; this count must match the two cases
	// handled in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// A non-null result means the index named a base input. Otherwise the index is treated as
		// relative to this class, following the same rule as the default branch below, which
		// subtracts this class's count.
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		// Worked example: if the base leaves index at 1, Value is returned. If it leaves index at
		// 4, index becomes 2 and null is returned so a caller can keep searching further along.
		case 0:
			return Variable;
		case 1:
			return Value;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Indirect Write";

	protected override void InitializeSyncMembers()
	{
		// The base members are created first; Variable and Value follow, in the order they take in
		// GetSyncMember.
		base.InitializeSyncMembers();
		Variable = new SyncRef<INodeObjectOutput<global::ProtoFlux.Runtimes.Execution.IVariable<C, T>>>();
		Value = new SyncRef<INodeValueOutput<T>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are inherited members, including OnWritten and OnFail; 5 and 6 are this
		// class's two references, and anything else throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnWritten, 
			4 => OnFail, 
			5 => Variable, 
			6 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a fresh wrapper with TypedNodeInstance still null.
	public static ValueIndirectWrite<C, T> __New()
	{
		return new ValueIndirectWrite<C, T>();
	}
}
/// <summary>
/// Object form of the indirect write: T is unconstrained and Value is an object output. Its legacy
/// loader accepts two saved layouts.
/// </summary>
[Grouping("Core.IndirectWrite")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions/Indirect" })]
public class ObjectIndirectWrite<C, T> : WriteBase<C, T>, IProtoFluxLegacyLoader where C : ExecutionContext
{
	public SyncRef<INodeObjectOutput<global::ProtoFlux.Runtimes.Execution.IVariable<C, T>>> Variable;

	public SyncRef<INodeObjectOutput<T>> Value;

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		// With "Reference" present, the old data called the variable "Reference" and the value
		// "Target". The base load therefore gets a filter that passes every name except "Target",
		// and each key is then loaded into its new input.
		if (node.ContainsKey("Reference"))
		{
			Load(node, control, (string m) => m != "Target");
			onRemapped("Variable", "Reference");
			Variable.Load(node["Reference"], control);
			if (node.ContainsKey("Target"))
			{
				onRemapped("Value", "Target");
				Value.Load(node["Target"], control);
			}
		}
		else
		{
			// Without "Reference", the saved "Target" is the variable itself. It is remapped and
			// loaded into Variable.
			Load(node, control);
			if (node.ContainsKey("Target"))
			{
				onRemapped("Variable", "Target");
				Variable.Load(node["Target"], control);
			}
		}
		// The "OnDone" rename applies to both layouts, after either branch has run.
		if (node.ContainsKey("OnDone"))
		{
			onRemapped("OnWritten", "OnDone");
			OnWritten.Load(node["OnDone"], control);
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWrite<C, T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWrite<C, T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWrite<C, T> objectIndirectWrite = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWrite<C, T>();
		TypedNodeInstance = objectIndirectWrite;
		return objectIndirectWrite as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWrite<C, T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWrite<C, T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs beyond the base, as in the value form.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Uses the same index rule as ValueIndirectWrite: a base match is returned as is, and
		// otherwise index 0 or 1 picks this class's inputs.
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return Variable;
		case 1:
			return Value;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Indirect Write";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Variable = new SyncRef<INodeObjectOutput<global::ProtoFlux.Runtimes.Execution.IVariable<C, T>>>();
		Value = new SyncRef<INodeObjectOutput<T>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Uses the same numbering as ValueIndirectWrite, so both forms line up index for index.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnWritten, 
			4 => OnFail, 
			5 => Variable, 
			6 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// The wrapper has no runtime node until Instantiate or AssociateInstanceInternal is called.
	public static ObjectIndirectWrite<C, T> __New()
	{
		return new ObjectIndirectWrite<C, T>();
	}
}
/// <summary>
/// Latch form of the indirect write for unmanaged T, with separate SetValue and ResetValue inputs
/// alongside the Variable reference.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[Grouping("Core.IndirectWriteLatch")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions/Indirect" })]
public class ValueIndirectWriteLatch<C, T> : WriteLatchBase<C, T>, IProtoFluxLegacyLoader where C : ExecutionContext where T : unmanaged
{
	public SyncRef<INodeObjectOutput<global::ProtoFlux.Runtimes.Execution.IVariable<C, T>>> Variable;

	// Each of the two value inputs is a separate reference, so one can be linked while the other
	// stays empty.
	public SyncRef<INodeValueOutput<T>> SetValue;

	public SyncRef<INodeValueOutput<T>> ResetValue;

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		// Only "Target" is renamed here; every other saved name is left to the base load.
		Load(node, control);
		if (node.ContainsKey("Target"))
		{
			onRemapped("Variable", "Target");
			Variable.Load(node["Target"], control);
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWriteLatch<C, T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWriteLatch<C, T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWriteLatch<C, T> valueIndirectWriteLatch = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWriteLatch<C, T>();
		TypedNodeInstance = valueIndirectWriteLatch;
		return valueIndirectWriteLatch as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWriteLatch<C, T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWriteLatch<C, T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three inputs beyond the base: Variable, SetValue and ResetValue.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		// Worked example: if the base leaves index at 2, ResetValue is returned. If it leaves
		// index at 5, index becomes 2 and null is returned for the next level to handle.
		switch (index)
		{
		case 0:
			return Variable;
		case 1:
			return SetValue;
		case 2:
			return ResetValue;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Indirect Write Latch";

	protected override void InitializeSyncMembers()
	{
		// The three references are created after the base members, matching their positions 8 to
		// 10 in GetSyncMember.
		base.InitializeSyncMembers();
		Variable = new SyncRef<INodeObjectOutput<global::ProtoFlux.Runtimes.Execution.IVariable<C, T>>>();
		SetValue = new SyncRef<INodeValueOutput<T>>();
		ResetValue = new SyncRef<INodeValueOutput<T>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 7 are inherited members, including the OnSet, OnReset and OnFail outputs
		// and the Set and Reset entries; 8 to 10 are this class's inputs, and any other index
		// throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnSet, 
			4 => OnReset, 
			5 => OnFail, 
			6 => Set, 
			7 => Reset, 
			8 => Variable, 
			9 => SetValue, 
			10 => ResetValue, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a wrapper whose runtime node must still be created or associated.
	public static ValueIndirectWriteLatch<C, T> __New()
	{
		return new ValueIndirectWriteLatch<C, T>();
	}
}
/// <summary>
/// Object form of the indirect write latch: T is unconstrained and both value inputs are object
/// outputs.
/// </summary>
[Grouping("Core.IndirectWriteLatch")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions/Indirect" })]
public class ObjectIndirectWriteLatch<C, T> : WriteLatchBase<C, T>, IProtoFluxLegacyLoader where C : ExecutionContext
{
	public SyncRef<INodeObjectOutput<global::ProtoFlux.Runtimes.Execution.IVariable<C, T>>> Variable;

	public SyncRef<INodeObjectOutput<T>> SetValue;

	public SyncRef<INodeObjectOutput<T>> ResetValue;

	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		// As in the value latch, the base load runs first and only the old "Target" key is moved
		// to Variable.
		Load(node, control);
		if (node.ContainsKey("Target"))
		{
			onRemapped("Variable", "Target");
			Variable.Load(node["Target"], control);
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWriteLatch<C, T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWriteLatch<C, T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWriteLatch<C, T> objectIndirectWriteLatch = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWriteLatch<C, T>();
		TypedNodeInstance = objectIndirectWriteLatch;
		return objectIndirectWriteLatch as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWriteLatch<C, T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectIndirectWriteLatch<C, T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three inputs beyond the base, matching the three cases below.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Uses the same index rule as the value latch; the default branch subtracts 3 so outer
		// lookups skip past these inputs.
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return Variable;
		case 1:
			return SetValue;
		case 2:
			return ResetValue;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Indirect Write Latch";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Variable = new SyncRef<INodeObjectOutput<global::ProtoFlux.Runtimes.Execution.IVariable<C, T>>>();
		SetValue = new SyncRef<INodeObjectOutput<T>>();
		ResetValue = new SyncRef<INodeObjectOutput<T>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The numbering matches ValueIndirectWriteLatch, with Variable, SetValue and ResetValue at
		// 8, 9 and 10.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnSet, 
			4 => OnReset, 
			5 => OnFail, 
			6 => Set, 
			7 => Reset, 
			8 => Variable, 
			9 => SetValue, 
			10 => ResetValue, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a wrapper with no runtime node; Instantiate will create one, and only once until
	// ClearInstance.
	public static ObjectIndirectWriteLatch<C, T> __New()
	{
		return new ObjectIndirectWriteLatch<C, T>();
	}
}
