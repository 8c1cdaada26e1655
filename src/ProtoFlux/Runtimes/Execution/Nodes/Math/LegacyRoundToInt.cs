/*
 * Declares five wrapper nodes paired with same-named runtime node classes. Four take double,
 * double2, double3 or double4 and produce int through int4, and one takes float and produces int.
 * Each holds a single input reference N and a typed handle to its runtime node, and leaves the
 * conversion itself to the type returned by NodeType. The sequence is InitializeSyncMembers to
 * create N, then Instantiate or AssociateInstanceInternal to attach a runtime node, with
 * ClearInstance detaching it. Positional lookups for inputs and sync members run through
 * GetInputInternal and GetSyncMember.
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
/// Scalar double variant whose value-function result type is int. Category files it under the math
/// path, and Grouping puts all five classes of this file under one key.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.LegacyRoundToInt")]
public class LegacyRoundToInt_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int>
{
	// Input reference to the node output that provides the double. It is created in
	// InitializeSyncMembers and reachable by position as input 0 after the base inputs, or as sync
	// member 3.
	public SyncRef<INodeValueOutput<double>> N;
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double);

	public override INode NodeInstance => TypedNodeInstance;

	// Builds a fresh LegacyRoundToInt_Double runtime node only when none is held. Calling it twice
	// without ClearInstance throws InvalidOperationException before anything is created.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double();
		TypedNodeInstance = instance;

		// Returns null instead of throwing when the requested type does not fit, and the handle
		// has already been stored at that point.
		return instance as N;
	}

	// Accepts the runtime class or anything the is pattern matches to it, and overwrites any
	// handle already held. A mismatched node throws ArgumentException and leaves the handle
	// unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double instance)
		{
			TypedNodeInstance = instance;
		}
		else
		{
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double));
		}
	}

	// Drops only the handle and does nothing to the runtime node itself. Afterwards NodeInstance
	// is null and Instantiate may run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Walks the input index: the base class answers first, and if it gives null, index 0 selects
	// N. Otherwise the index is lowered by one and null is returned; for example, index 3 leaves
	// as 2, so counting continues past this class's single input.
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

	public override string NodeName => "LegacyRoundToInt";
	public LegacyRoundToInt_Double()
	{
	}

	// Base initialisation comes first. N exists only after this, so it must run before any lookup
	// that should yield N.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double>>();
	}

	// Fixed positional table: persistent, updateOrder, EnabledField, then N at 3. Positions above
	// 3 or below 0 throw ArgumentOutOfRangeException.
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
	public static LegacyRoundToInt_Double __New()
	{
		return new LegacyRoundToInt_Double();
	}
}
/// <summary>
/// Two-component variant with a double2 input and an int2 result; members and lookup order match
/// LegacyRoundToInt_Double.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.LegacyRoundToInt")]
public class LegacyRoundToInt_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int2>
{
	public SyncRef<INodeValueOutput<double2>> N;
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double2 TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double2);

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double2();
		TypedNodeInstance = instance;

		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double2 instance)
		{
			TypedNodeInstance = instance;
		}
		else
		{
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double2));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base input count plus N; GetInputInternal has to agree with this count by answering index 0
	// with N.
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

	public override string NodeName => "LegacyRoundToInt";
	public LegacyRoundToInt_Double2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double2>>();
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
	public static LegacyRoundToInt_Double2 __New()
	{
		return new LegacyRoundToInt_Double2();
	}
}
/// <summary>
/// Three-component variant: double3 in, int3 out.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.LegacyRoundToInt")]
public class LegacyRoundToInt_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int3>
{
	public SyncRef<INodeValueOutput<double3>> N;
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double3 TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double3);

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double3();
		TypedNodeInstance = instance;

		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double3 instance)
		{
			TypedNodeInstance = instance;
		}
		else
		{
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double3));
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

	public override string NodeName => "LegacyRoundToInt";
	public LegacyRoundToInt_Double3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double3>>();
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
	public static LegacyRoundToInt_Double3 __New()
	{
		return new LegacyRoundToInt_Double3();
	}
}
/// <summary>
/// Four-component variant: double4 in, int4 out, the widest of the double variants.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.LegacyRoundToInt")]
public class LegacyRoundToInt_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int4>
{
	public SyncRef<INodeValueOutput<double4>> N;
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double4 TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double4);

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double4();
		TypedNodeInstance = instance;

		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double4 instance)
		{
			TypedNodeInstance = instance;
		}
		else
		{
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Double4));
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

	public override string NodeName => "LegacyRoundToInt";
	public LegacyRoundToInt_Double4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double4>>();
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
	public static LegacyRoundToInt_Double4 __New()
	{
		return new LegacyRoundToInt_Double4();
	}
}
/// <summary>
/// The only single-precision variant in this file: float input, int result, otherwise wired like
/// the scalar double class.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.LegacyRoundToInt")]
public class LegacyRoundToInt_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int>
{
	public SyncRef<INodeValueOutput<float>> N;
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float);

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float();
		TypedNodeInstance = instance;

		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float instance)
		{
			TypedNodeInstance = instance;
		}
		else
		{
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyRoundToInt_Float));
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

	// Same NodeName as the four double variants; the concrete class is told apart by NodeType.
	public override string NodeName => "LegacyRoundToInt";
	public LegacyRoundToInt_Float()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<float>>();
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
	// Static factory that just calls the constructor; the returned wrapper has no runtime node
	// attached.
	public static LegacyRoundToInt_Float __New()
	{
		return new LegacyRoundToInt_Float();
	}
}
