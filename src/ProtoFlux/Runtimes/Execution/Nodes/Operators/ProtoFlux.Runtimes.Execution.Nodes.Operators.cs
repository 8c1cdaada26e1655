/*
 * Declares engine-side components for ProtoFlux operator nodes: Normalize over float3 and float4
 * with one input A, and NOR over bool, bool2, bool3, bool4, int and int2 with inputs A and B. Each
 * class names its matching runtime node type through NodeType. It either creates that node in
 * Instantiate or binds an existing one in AssociateInstanceInternal, and keeps it in
 * TypedNodeInstance until ClearInstance. Inputs are reachable two ways: by input index through
 * NodeInputCount and GetInputInternal, and by member index through GetSyncMember, where the base
 * members persistent, updateOrder and EnabledField come before A and B. A and B stay null until
 * InitializeSyncMembers assigns them.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// The grouping key is shared with Normalized_Float4, so both widths fall under one Normalized
/// group. The second generic argument fixes the output type to float3, the same type input A must
/// supply.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.Normalized")]
[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors"])]
public class Normalized_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float3>
{
	/// <summary>
	/// Reference to the node output that feeds the vector. The field is readonly with no
	/// initializer, so it is null until InitializeSyncMembers runs.
	/// </summary>
	public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>> A;
	
	/// <summary>
	/// This is the runtime node type this component stands for. It has the same class name but
	/// lives in the ProtoFlux.Runtimes.Execution namespace rather than this FrooxEngine one, which
	/// is why every reference to it is fully qualified.
	/// </summary>
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float3);
	
	/// <summary>
	/// Hides the base property with the concrete runtime type so callers need no cast. NodeInstance
	/// hands out the same object as an untyped INode. Only Instantiate, AssociateInstanceInternal
	/// and ClearInstance change it.
	/// </summary>
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float3 TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
	/// <summary>
	/// Creates a fresh runtime node and records it. A second call without ClearInstance in between
	/// throws InvalidOperationException. The node is stored before the cast, so if it does not
	/// convert to N the method returns null but the instance stays recorded, and the next call
	/// throws.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float3();
		TypedNodeInstance = result;
		return result as N;
	}
	
	/// <summary>
	/// Binds a runtime node made elsewhere instead of creating one. Unlike Instantiate, it silently
	/// replaces any node already held. A node of another type, or null, fails the pattern test and
	/// throws ArgumentException, leaving the current instance as it was.
	/// </summary>
	protected override void AssociateInstanceInternal( INode node )
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float3 typedNode) 
		{
			TypedNodeInstance = typedNode;
		}
		else 
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float3));
		}
	}
	
	/// <summary>
	/// Drops the runtime node so Instantiate may run again.
	/// </summary>
	public override void ClearInstance() => TypedNodeInstance = null;
	
	/// <summary>
	/// This count must equal the number of cases GetInputInternal adds on top of the base; here
	/// that is one, for A.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;
	/// <summary>
	/// Inputs are numbered with the base class's first. If the base returns a reference, that
	/// reference wins. Otherwise the switch reads index as counting from this class's first input.
	/// A miss subtracts this class's input count, so a deeper level sees index relative to its own
	/// inputs. For example, a relative index of 0 returns A, while 3 returns null and leaves index
	/// at 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseResult = base.GetInputInternal(ref index);
		if (baseResult != null)
		{
			return baseResult;
		}
		switch (index)
		{
			case 0: return A;
		}
		index -= 1;
		return null;
	}
	
	/// <summary>
	/// Returns a fixed true instead of null, so this node never leaves the overview setting unset.
	/// </summary>
	public override bool? OverrideOverviewMode => true;
	
	/// <summary>
	/// Both Normalize variants share this display name; only the class name carries the type
	/// suffix.
	/// </summary>
	public override string NodeName => "Normalize";
	
	public Normalized_Float3() { }
	/// <summary>
	/// Runs the base first, then allocates A. Unsafe.AsRef turns the readonly field into a writable
	/// reference, which lets it be assigned outside a constructor. Without this call, A stays null
	/// and both GetInputInternal and GetSyncMember hand out null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in A) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>>();
	}

	/// <summary>
	/// Member indices are positional. Indices 0 to 2 are the base members and 3 is A. Any other
	/// index throws ArgumentOutOfRangeException. Adding or reordering members shifts these numbers
	/// for every caller that addresses members by index.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => A,
		_ => throw new ArgumentOutOfRangeException()
	};

	public static new Normalized_Float3 __New() => new Normalized_Float3();
}

/// <summary>
/// Same shape as Normalized_Float3, but A and the output are float4. It shares that class's
/// grouping key and node name, so the two differ only in value type.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.Normalized")]
[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors"])]
public class Normalized_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float4>
{
	public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float4>> A;
	
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float4);
	
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float4 TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
	/// <summary>
	/// Same one-shot rule: it throws while a node is held, and the node stays recorded even if the
	/// cast to N yields null.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float4();
		TypedNodeInstance = result;
		return result as N;
	}
	
	/// <summary>
	/// A null node or a node of any other runtime type throws ArgumentException; an accepted node
	/// replaces any current one.
	/// </summary>
	protected override void AssociateInstanceInternal( INode node )
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float4 typedNode) 
		{
			TypedNodeInstance = typedNode;
		}
		else 
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float4));
		}
	}
	
	public override void ClearInstance() => TypedNodeInstance = null;
	
	public override int NodeInputCount => base.NodeInputCount + 1;
	/// <summary>
	/// With one input, a miss lowers index by 1. For example, a relative index of 1 returns null
	/// and leaves index at 0.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseResult = base.GetInputInternal(ref index);
		if (baseResult != null)
		{
			return baseResult;
		}
		switch (index)
		{
			case 0: return A;
		}
		index -= 1;
		return null;
	}
	
	public override bool? OverrideOverviewMode => true;
	
	public override string NodeName => "Normalize";
	
	public Normalized_Float4() { }
	/// <summary>
	/// A is allocated only after the base members; until this runs, A is null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in A) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float4>>();
	}

	/// <summary>
	/// A sits at member index 3, after the three base members; index 4 and up throws.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => A,
		_ => throw new ArgumentOutOfRangeException()
	};

	public static new Normalized_Float4 __New() => new Normalized_Float4();
}

/// <summary>
/// Two-input NOR over bool. The grouping key Core.Operators.NOR ties it to the vector and integer
/// NOR classes below, all of which share the NodeName NOR.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.NOR")]
[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean"])]
public class NOR_Bool : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.Boolean>
{
	/// <summary>
	/// First operand; it is input index 0 after the base inputs and member index 3.
	/// </summary>
	public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Boolean>> A;
	/// <summary>
	/// Second operand; it is input index 1 after the base inputs and member index 4.
	/// </summary>
	public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Boolean>> B;
	
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool);
	
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool();
		TypedNodeInstance = result;
		return result as N;
	}
	
	protected override void AssociateInstanceInternal( INode node )
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool typedNode) 
		{
			TypedNodeInstance = typedNode;
		}
		else 
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool));
		}
	}
	
	public override void ClearInstance() => TypedNodeInstance = null;
	
	/// <summary>
	/// Adds two inputs, matching cases 0 and 1 in GetInputInternal. Changing one without the other
	/// misaligns input lookup.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;
	/// <summary>
	/// A miss lowers index by 2, the count of A and B. For example, a relative index of 5 returns
	/// null and leaves 3 for the next level.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseResult = base.GetInputInternal(ref index);
		if (baseResult != null)
		{
			return baseResult;
		}
		switch (index)
		{
			case 0: return A;
			case 1: return B;
		}
		index -= 2;
		return null;
	}
	
	public override bool? OverrideOverviewMode => true;
	
	public override string NodeName => "NOR";
	
	public NOR_Bool() { }
	/// <summary>
	/// Allocates A, then B. Both readonly fields are null before this runs.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in A) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Boolean>>();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in B) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Boolean>>();
	}

	/// <summary>
	/// The order is persistent, updateOrder, EnabledField, A, B; index 5 or any negative index
	/// throws.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => A,
		4 => B,
		_ => throw new ArgumentOutOfRangeException()
	};

	public static new NOR_Bool __New() => new NOR_Bool();
}

/// <summary>
/// The bool2 variant: A, B and the output are all typed bool2, so only outputs of that type can be
/// referenced.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.NOR")]
[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean"])]
public class NOR_Bool2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool2>
{
	public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.bool2>> A;
	public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.bool2>> B;
	
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool2);
	
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool2 TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
	/// <summary>
	/// Throws InvalidOperationException while a node is held; call ClearInstance first to build a
	/// new one.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool2();
		TypedNodeInstance = result;
		return result as N;
	}
	
	/// <summary>
	/// Rejects null and any node that is not the bool2 runtime type with ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal( INode node )
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool2 typedNode) 
		{
			TypedNodeInstance = typedNode;
		}
		else 
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool2));
		}
	}
	
	public override void ClearInstance() => TypedNodeInstance = null;
	
	public override int NodeInputCount => base.NodeInputCount + 2;
	/// <summary>
	/// For example, a relative index of 1 returns B, while 2 returns null and leaves index at 0.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseResult = base.GetInputInternal(ref index);
		if (baseResult != null)
		{
			return baseResult;
		}
		switch (index)
		{
			case 0: return A;
			case 1: return B;
		}
		index -= 2;
		return null;
	}
	
	public override bool? OverrideOverviewMode => true;
	
	public override string NodeName => "NOR";
	
	public NOR_Bool2() { }
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in A) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.bool2>>();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in B) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.bool2>>();
	}

	/// <summary>
	/// Same five-slot layout as NOR_Bool, with A at 3 and B at 4.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => A,
		4 => B,
		_ => throw new ArgumentOutOfRangeException()
	};

	public static new NOR_Bool2 __New() => new NOR_Bool2();
}

/// <summary>
/// The bool3 variant, with the same two-input layout and member numbering as NOR_Bool.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.NOR")]
[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean"])]
public class NOR_Bool3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool3>
{
	public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.bool3>> A;
	public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.bool3>> B;
	
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool3);
	
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool3 TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
	/// <summary>
	/// Records the bool3 runtime node before casting it to N.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool3();
		TypedNodeInstance = result;
		return result as N;
	}
	
	protected override void AssociateInstanceInternal( INode node )
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool3 typedNode) 
		{
			TypedNodeInstance = typedNode;
		}
		else 
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool3));
		}
	}
	
	public override void ClearInstance() => TypedNodeInstance = null;
	
	public override int NodeInputCount => base.NodeInputCount + 2;
	/// <summary>
	/// A miss subtracts 2 so the index stays aligned for any level after A and B.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseResult = base.GetInputInternal(ref index);
		if (baseResult != null)
		{
			return baseResult;
		}
		switch (index)
		{
			case 0: return A;
			case 1: return B;
		}
		index -= 2;
		return null;
	}
	
	public override bool? OverrideOverviewMode => true;
	
	public override string NodeName => "NOR";
	
	public NOR_Bool3() { }
	/// <summary>
	/// Both references start empty and are linked later through the SyncRef objects created here.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in A) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.bool3>>();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in B) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.bool3>>();
	}

	/// <summary>
	/// Any index outside 0 to 4 throws ArgumentOutOfRangeException.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => A,
		4 => B,
		_ => throw new ArgumentOutOfRangeException()
	};

	public static new NOR_Bool3 __New() => new NOR_Bool3();
}

/// <summary>
/// The bool4 variant, with the same two-input layout, grouping key and node name as the other NOR
/// classes.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.NOR")]
[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean"])]
public class NOR_Bool4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool4>
{
	public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.bool4>> A;
	public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.bool4>> B;
	
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool4);
	
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool4 TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool4();
		TypedNodeInstance = result;
		return result as N;
	}
	
	/// <summary>
	/// Only the bool4 runtime node type is accepted; null and other types throw.
	/// </summary>
	protected override void AssociateInstanceInternal( INode node )
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool4 typedNode) 
		{
			TypedNodeInstance = typedNode;
		}
		else 
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Bool4));
		}
	}
	
	public override void ClearInstance() => TypedNodeInstance = null;
	
	public override int NodeInputCount => base.NodeInputCount + 2;
	/// <summary>
	/// Relative indices 0 and 1 map to A and B; anything else returns null after index is lowered
	/// by 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseResult = base.GetInputInternal(ref index);
		if (baseResult != null)
		{
			return baseResult;
		}
		switch (index)
		{
			case 0: return A;
			case 1: return B;
		}
		index -= 2;
		return null;
	}
	
	public override bool? OverrideOverviewMode => true;
	
	public override string NodeName => "NOR";
	
	public NOR_Bool4() { }
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in A) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.bool4>>();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in B) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.bool4>>();
	}

	/// <summary>
	/// Indices 3 and 4 address the operands; lower indices address the base members.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => A,
		4 => B,
		_ => throw new ArgumentOutOfRangeException()
	};

	public static new NOR_Bool4 __New() => new NOR_Bool4();
}

/// <summary>
/// The Int32 variant, listed under the same Boolean category path as the bool NOR classes. A, B and
/// the output are all Int32.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.NOR")]
[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean"])]
public class NOR_Int : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.Int32>
{
	public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Int32>> A;
	public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Int32>> B;
	
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int);
	
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
	/// <summary>
	/// Throws if a node is already held, so this must come after ClearInstance when rebuilding.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int();
		TypedNodeInstance = result;
		return result as N;
	}
	
	protected override void AssociateInstanceInternal( INode node )
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int typedNode) 
		{
			TypedNodeInstance = typedNode;
		}
		else 
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int));
		}
	}
	
	public override void ClearInstance() => TypedNodeInstance = null;
	
	public override int NodeInputCount => base.NodeInputCount + 2;
	/// <summary>
	/// For example, a relative index of 0 returns A, while 4 returns null and leaves index at 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseResult = base.GetInputInternal(ref index);
		if (baseResult != null)
		{
			return baseResult;
		}
		switch (index)
		{
			case 0: return A;
			case 1: return B;
		}
		index -= 2;
		return null;
	}
	
	public override bool? OverrideOverviewMode => true;
	
	public override string NodeName => "NOR";
	
	public NOR_Int() { }
	/// <summary>
	/// Without this call, A and B stay null and GetSyncMember returns null for indices 3 and 4.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in A) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Int32>>();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in B) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Int32>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => A,
		4 => B,
		_ => throw new ArgumentOutOfRangeException()
	};

	public static new NOR_Int __New() => new NOR_Int();
}

/// <summary>
/// The int2 variant, with the same two inputs, grouping key and category path as NOR_Int but using
/// int2 values throughout.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.NOR")]
[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean"])]
public class NOR_Int2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.int2>
{
	public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int2>> A;
	public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int2>> B;
	
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int2);
	
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int2 TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int2();
		TypedNodeInstance = result;
		return result as N;
	}
	
	/// <summary>
	/// Null and any node other than the int2 runtime type throw ArgumentException; an accepted node
	/// replaces the current one.
	/// </summary>
	protected override void AssociateInstanceInternal( INode node )
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int2 typedNode) 
		{
			TypedNodeInstance = typedNode;
		}
		else 
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int2));
		}
	}
	
	public override void ClearInstance() => TypedNodeInstance = null;
	
	public override int NodeInputCount => base.NodeInputCount + 2;
	/// <summary>
	/// Same chaining as the other two-input classes: the base inputs come first, then A and B, and
	/// a miss lowers index by 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseResult = base.GetInputInternal(ref index);
		if (baseResult != null)
		{
			return baseResult;
		}
		switch (index)
		{
			case 0: return A;
			case 1: return B;
		}
		index -= 2;
		return null;
	}
	
	public override bool? OverrideOverviewMode => true;
	
	public override string NodeName => "NOR";
	
	public NOR_Int2() { }
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in A) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int2>>();
		global::System.Runtime.CompilerServices.Unsafe.AsRef(in B) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int2>>();
	}

	/// <summary>
	/// Member 3 is A and member 4 is B; everything else beyond the base members throws.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => A,
		4 => B,
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Returns a new, uninstantiated component whose TypedNodeInstance is null until Instantiate or
	/// AssociateInstanceInternal runs.
	/// </summary>
	public static new NOR_Int2 __New() => new NOR_Int2();
}
