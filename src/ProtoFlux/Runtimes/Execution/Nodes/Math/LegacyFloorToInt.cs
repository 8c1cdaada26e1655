/*
 * Declares four wrapper nodes. Each is paired with the runtime node class of the same name in
 * ProtoFlux.Runtimes.Execution.Nodes.Math. They take a float, float2, float3 or float4 through the
 * single reference N, and they are typed as value functions returning int, int2, int3 or int4. No
 * value is computed here; the conversion belongs to the runtime type reported by NodeType.
 * InitializeSyncMembers creates N first. A runtime instance is then attached by Instantiate or
 * AssociateInstanceInternal, and ClearInstance detaches it, which lets Instantiate run again.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// Shares NodeName and the Grouping key with the other three classes, so only NodeType, the type of
/// N and the int-shaped result tell the variants apart.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.LegacyFloorToInt")]
public class LegacyFloorToInt_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int>
{
	// Reference to the output that supplies the float argument. It is null until
	// InitializeSyncMembers creates it, and it is exposed both as input 0 after the base inputs
	// and as sync member 3.
	public SyncRef<INodeValueOutput<float>> N;
	// The runtime node this wrapper currently holds. Null means none, which is the state
	// Instantiate requires and ClearInstance restores; NodeInstance returns it as it is.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float);

	public override INode NodeInstance => TypedNodeInstance;

	// Creates and records a new runtime node, but throws InvalidOperationException when one is
	// already held, so a second call needs ClearInstance in between. Inside this method, N names
	// the type parameter, not the input field.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float();
		TypedNodeInstance = instance;

		// The as cast yields null when N is not a type the runtime node converts to.
		// TypedNodeInstance was already set by then, so the wrapper still counts as instantiated
		// after such a call.
		return instance as N;
	}

	// Binds an existing runtime node instead of creating one. Unlike Instantiate, it does not
	// check for a held instance and replaces any previous one. A node of another type throws
	// ArgumentException and leaves the old value in place.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float instance)
		{
			TypedNodeInstance = instance;
		}
		else
		{
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One input more than the base class: the N reference.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// Resolves an input by position after the base class has had its turn: a non-null base result
	// wins, otherwise index 0 is N. For any larger index, one is subtracted and null is returned
	// so the remaining count carries on; for example, an index still at 2 after the base leaves as
	// 1 with null.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var parentRef = base.GetInputInternal(ref index);
		if (parentRef != null)
		{
			return parentRef;
		}

		if (index == 0)
		{
			return N;
		}

		index -= 1;
		return null;
	}

	public override string NodeName => "LegacyFloorToInt";
	public LegacyFloorToInt_Float()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<float>>();
	}

	// Maps fixed positions to sync members: three inherited members at 0 to 2 and N at 3. Any
	// other index, negative ones included, throws ArgumentOutOfRangeException, so adding a member
	// means extending this switch.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return N;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	public static LegacyFloorToInt_Float __New()
	{
		return new LegacyFloorToInt_Float();
	}
}
/// <summary>
/// Same wiring as LegacyFloorToInt_Float, with a float2 input and an int2 result.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.LegacyFloorToInt")]
public class LegacyFloorToInt_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int2>
{
	public SyncRef<INodeValueOutput<float2>> N;
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float2 TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float2);

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float2();
		TypedNodeInstance = instance;

		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float2 instance)
		{
			TypedNodeInstance = instance;
		}
		else
		{
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float2));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var parentRef = base.GetInputInternal(ref index);
		if (parentRef != null)
		{
			return parentRef;
		}

		if (index == 0)
		{
			return N;
		}

		index -= 1;
		return null;
	}

	public override string NodeName => "LegacyFloorToInt";
	public LegacyFloorToInt_Float2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Runs after the base setup; until it does, N is null and both GetInputInternal and
		// GetSyncMember would hand out null in its place.
		N = new SyncRef<INodeValueOutput<float2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return N;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	public static LegacyFloorToInt_Float2 __New()
	{
		return new LegacyFloorToInt_Float2();
	}
}
/// <summary>
/// Three-component variant: float3 in, int3 out.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.LegacyFloorToInt")]
public class LegacyFloorToInt_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int3>
{
	public SyncRef<INodeValueOutput<float3>> N;
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float3 TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float3);

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float3();
		TypedNodeInstance = instance;

		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float3 instance)
		{
			TypedNodeInstance = instance;
		}
		else
		{
			// The message names only the expected runtime type; the rejected node's own type is
			// not included.
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float3));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var parentRef = base.GetInputInternal(ref index);
		if (parentRef != null)
		{
			return parentRef;
		}

		if (index == 0)
		{
			return N;
		}

		index -= 1;
		return null;
	}

	public override string NodeName => "LegacyFloorToInt";
	public LegacyFloorToInt_Float3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<float3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return N;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	public static LegacyFloorToInt_Float3 __New()
	{
		return new LegacyFloorToInt_Float3();
	}
}
/// <summary>
/// Four-component variant: float4 in, int4 out.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.LegacyFloorToInt")]
public class LegacyFloorToInt_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int4>
{
	public SyncRef<INodeValueOutput<float4>> N;
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float4 TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float4);

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float4();
		TypedNodeInstance = instance;

		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float4 instance)
		{
			TypedNodeInstance = instance;
		}
		else
		{
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Float4));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var parentRef = base.GetInputInternal(ref index);
		if (parentRef != null)
		{
			return parentRef;
		}

		if (index == 0)
		{
			return N;
		}

		index -= 1;
		return null;
	}

	public override string NodeName => "LegacyFloorToInt";
	public LegacyFloorToInt_Float4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<float4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return N;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	// Static factory equivalent to the parameterless constructor. The result has no runtime
	// instance until Instantiate or AssociateInstanceInternal runs.
	public static LegacyFloorToInt_Float4 __New()
	{
		return new LegacyFloorToInt_Float4();
	}
}
