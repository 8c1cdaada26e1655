/*
 * Defines eight ProtoFlux node components, one each for float, float2, float3, float4, int, int2,
 * int3 and int4. Each wraps the runtime node class of the same name in the execution operators
 * namespace and produces a value of its type through ValueFunctionNode. Each also adds one input
 * of its own, Boolean, which refers to a bool value output. A component either builds its runtime
 * node with Instantiate or adopts an existing one with AssociateInstanceInternal, and
 * ClearInstance drops it so a new one can be built. Input lookup and sync member indexing both
 * place Boolean after the members the base class supplies.
 */
using FrooxEngine;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// The float variant. All eight classes share the same Category and Grouping strings, which keeps
/// them together as one group.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.ZeroOne")]
public class ZeroOneFloat : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	// The node's only input of its own, a reference to another node's bool output. It is null
	// until InitializeSyncMembers creates it. It is reported both as this class's input 0 and as
	// sync member 3.
	public SyncRef<INodeValueOutput<bool>> Boolean;

	// Must name the same runtime class that Instantiate creates and that AssociateInstanceInternal
	// accepts.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat);

	// Holds the runtime node. Only Instantiate and AssociateInstanceInternal set it, and
	// ClearInstance resets it to null.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Builds the runtime node once per component, and a second call before ClearInstance throws
	// InvalidOperationException. The result goes through 'as', so if N is a type the node does not
	// convert to, the caller gets null while the node stays stored.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat();
		return TypedNodeInstance as N;
	}

	// Adopts an existing runtime node instead of creating one. Unlike Instantiate, it does not
	// check for a node already held and simply replaces it. A node of any other type throws
	// ArgumentException and leaves the held node unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat));
	}

	// Dropping the reference is what lets Instantiate succeed again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds one to the base count for Boolean. Keep this in step with the single extra case in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// Resolves an input by position. The base class is asked first, with the index passed by
	// reference. When the base returns null, an index of 0 at this point means Boolean. Otherwise
	// the index is lowered by one and null is returned, so a further subclass can count from the
	// end of this range; an index of 1 here leaves as 0.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Boolean;
		}
		index--;
		return null;
	}

	// A fixed true for every instance of this variant.
	public override bool? OverrideOverviewMode => true;

	// Display name. The eight variants differ only in the type inside the parentheses.
	public override string NodeName => "0/1 (float)";

	public ZeroOneFloat()
	{
	}

	// Base members are created first, then Boolean. Until this runs, GetSyncMember(3) and
	// GetInputInternal return a null Boolean.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Boolean = new SyncRef<INodeValueOutput<bool>>();
	}

	// Fixed sync member order: 0 is persistent, 1 is updateOrder, 2 is EnabledField, 3 is Boolean.
	// Any other index, negatives included, throws ArgumentOutOfRangeException, so a new member
	// needs a new case here.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Boolean, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns a new component through the parameterless constructor. It does
	// not create a runtime node.
	public static ZeroOneFloat __New()
	{
		return new ZeroOneFloat();
	}
}
/// <summary>
/// Same structure as ZeroOneFloat, with the value type float2. A change to one variant's input or
/// sync member layout has to be repeated in all eight.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.ZeroOne")]
public class ZeroOneFloat2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float2>
{
	public SyncRef<INodeValueOutput<bool>> Boolean;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if a float2 runtime node is already held. ClearInstance must run before a new one can
	// be built.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat2();
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A runtime node of another ZeroOne variant, such as the float one, fails this pattern
		// test and is rejected.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Boolean is the first input after the base class's inputs. Any larger index is reduced by one
	// before null is returned.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Boolean;
		}
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "0/1 (float2)";

	public ZeroOneFloat2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Boolean = new SyncRef<INodeValueOutput<bool>>();
	}

	// Indexes 0 to 2 are members of the base class and index 3 is this class's Boolean.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Boolean, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ZeroOneFloat2 __New()
	{
		return new ZeroOneFloat2();
	}
}
/// <summary>
/// The float3 variant. Only the generic value type, the wrapped runtime class and the display name
/// differ from ZeroOneFloat.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.ZeroOne")]
public class ZeroOneFloat3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float3>
{
	public SyncRef<INodeValueOutput<bool>> Boolean;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The new runtime node is stored before the cast below, so the component counts as
		// instantiated even when the cast yields null.
		TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat3();
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One input beyond the base count, matched by the index-0 case in GetInputInternal.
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
			return Boolean;
		}
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "0/1 (float3)";

	public ZeroOneFloat3()
	{
	}

	// The order matters: base members come before Boolean, matching the index order in
	// GetSyncMember.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Boolean = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Boolean, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ZeroOneFloat3 __New()
	{
		return new ZeroOneFloat3();
	}
}
/// <summary>
/// The float4 variant, built the same way as the other float components.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.ZeroOne")]
public class ZeroOneFloat4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float4>
{
	public SyncRef<INodeValueOutput<bool>> Boolean;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat4();
		return TypedNodeInstance as N;
	}

	// Replaces any held node without the check Instantiate makes, but only for a float4 runtime
	// node.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneFloat4));
	}

	// Resets only the held node; the Boolean reference keeps whatever it pointed to.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// With the base inputs consumed, position 0 gives Boolean. Each index beyond it leaves lowered
	// by one.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Boolean;
		}
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "0/1 (float4)";

	public ZeroOneFloat4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Boolean = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Boolean, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Creates the component only. Its runtime node comes later, from Instantiate or
	// AssociateInstanceInternal.
	public static ZeroOneFloat4 __New()
	{
		return new ZeroOneFloat4();
	}
}
/// <summary>
/// The int variant. The value type changes from the float components, but the input is still a
/// reference to a bool output.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.ZeroOne")]
public class ZeroOneInt : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int>
{
	public SyncRef<INodeValueOutput<bool>> Boolean;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Guards against a second build while an int runtime node is held, and throws
	// InvalidOperationException if one is.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt();
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Defers to the base inputs first. Boolean is returned only when the remaining index is
	// exactly 0.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Boolean;
		}
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "0/1 (int)";

	public ZeroOneInt()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Boolean = new SyncRef<INodeValueOutput<bool>>();
	}

	// Same four-member layout as the float variants. Out-of-range indexes throw rather than return
	// null.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Boolean, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ZeroOneInt __New()
	{
		return new ZeroOneInt();
	}
}
/// <summary>
/// The int2 variant of the same component.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.ZeroOne")]
public class ZeroOneInt2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.int2>
{
	public SyncRef<INodeValueOutput<bool>> Boolean;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt2();
		return TypedNodeInstance as N;
	}

	// Binds a given int2 runtime node. Other node types throw ArgumentException with the expected
	// type in the message.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base inputs plus Boolean.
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
			return Boolean;
		}
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "0/1 (int2)";

	public ZeroOneInt2()
	{
	}

	// Runs the base initialisation before creating Boolean, so the base members exist by the time
	// this class adds its own.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Boolean = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Boolean, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ZeroOneInt2 __New()
	{
		return new ZeroOneInt2();
	}
}
/// <summary>
/// The int3 variant of the same component.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.ZeroOne")]
public class ZeroOneInt3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.int3>
{
	public SyncRef<INodeValueOutput<bool>> Boolean;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// A successful call leaves TypedNodeInstance non-null, and NodeInstance then returns the same
	// object.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt3();
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// An index left at 0 after the base call selects Boolean. A larger index is decremented and
	// null is returned.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Boolean;
		}
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "0/1 (int3)";

	public ZeroOneInt3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Boolean = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Boolean, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ZeroOneInt3 __New()
	{
		return new ZeroOneInt3();
	}
}
/// <summary>
/// The int4 variant, the last of the eight ZeroOne components.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.ZeroOne")]
public class ZeroOneInt4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.int4>
{
	public SyncRef<INodeValueOutput<bool>> Boolean;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Same one-time build rule: call ClearInstance before building another int4 runtime node.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt4();
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ZeroOneInt4));
	}

	// After this, NodeInstance returns null until a node is built or associated again.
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
			return Boolean;
		}
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "0/1 (int4)";

	public ZeroOneInt4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Boolean = new SyncRef<INodeValueOutput<bool>>();
	}

	// Boolean sits at index 3, after persistent, updateOrder and EnabledField, as in every
	// variant.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Boolean, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns a fresh int4 component with no runtime node yet.
	public static ZeroOneInt4 __New()
	{
		return new ZeroOneInt4();
	}
}
