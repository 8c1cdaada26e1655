/*
 * Wraps four variants of a runtime Mask operator node as engine-side components. The value types
 * are uint4, ulong2, ulong3 and ulong4, and each is paired with a bool vector mask of the same
 * width. Each wrapper holds three synchronized references to the outputs that feed its inputs. It
 * creates or adopts one runtime node of the same class name from the ProtoFlux.Runtimes namespace,
 * and exposes its inputs through two indexed views: GetInputInternal, which continues after the
 * base class's inputs, and GetSyncMember, which places them after three base members. NodeInstance
 * stays null until Instantiate or AssociateInstanceInternal runs, and ClearInstance drops the
 * binding again.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

using System;
using Elements.Core;

/// <summary>
/// All four Mask classes in this file share this grouping key. The output type given to
/// ValueFunctionNode is the same type as OnTrue and OnFalse.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[Grouping("Core.Operators.Mask")]
public class Mask_Uint4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, uint4>
{
	/// <summary>
	/// OnTrue and OnFalse reference the outputs that supply the two uint4 values, and Mask
	/// references a bool4 output whose four components line up with theirs.
	/// </summary>
	public SyncRef<INodeValueOutput<uint4>> OnTrue;
	public SyncRef<INodeValueOutput<uint4>> OnFalse;
	public SyncRef<INodeValueOutput<bool4>> Mask;

	/// <summary>
	/// Only Instantiate and AssociateInstanceInternal set this, and ClearInstance resets it. The
	/// private setter keeps base classes from assigning it, so a new wrapper starts with it null.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint4 TypedNodeInstance { get; private set; }
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint4);
	/// <summary>
	/// Returns null until a runtime node has been created or associated.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	/// <summary>
	/// A second call without ClearInstance in between throws. The new node is stored before the
	/// cast, so if N is not a type it converts to, the caller gets null while the node stays bound.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint4();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Adopts an existing runtime node instead of creating one, replacing any current binding
	/// without the check Instantiate makes. A node of any other type is rejected with
	/// ArgumentException before TypedNodeInstance is touched.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is not global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint4 instance)
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint4));
		TypedNodeInstance = instance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Three more than the base count, matching the three cases GetInputInternal resolves.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;

	/// <summary>
	/// The index is passed by reference, and the base class gets the first chance to resolve it. A
	/// null result from the base leaves the index for this class's switch. For example, an index
	/// reaching the switch as 2 returns Mask, while 4 returns null and leaves the index at 1 for
	/// the caller.
	/// </summary>
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var __base = base.GetInputInternal(ref index);
		if (__base != null)
			return __base;
		switch (index)
		{
			case 0: return this.OnTrue;
			case 1: return this.OnFalse;
			case 2: return this.Mask;
			default:
				index -= 3; return null;
		}
	}

	public override string NodeName => "Mask";

	/// <summary>
	/// Calls the base first so its members exist, then creates the three references in the same
	/// order that GetInputInternal and GetSyncMember list them.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.OnTrue = new SyncRef<INodeValueOutput<uint4>>();
		this.OnFalse = new SyncRef<INodeValueOutput<uint4>>();
		this.Mask = new SyncRef<INodeValueOutput<bool4>>();
	}

	/// <summary>
	/// Indices 0 to 2 are the base members and 3 to 5 are the inputs. Any other index, negative
	/// ones included, throws ArgumentOutOfRangeException.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.OnTrue,
		4 => this.OnFalse,
		5 => this.Mask,
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Returns a wrapper with no runtime node bound yet.
	/// </summary>
	public static Mask_Uint4 __New()
	{
		return new Mask_Uint4();
	}
}

/// <summary>
/// Same structure as Mask_Uint4, but for two-component ulong values, so the mask input is bool2
/// rather than bool4.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[Grouping("Core.Operators.Mask")]
public class Mask_Ulong2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong2>
{
	public SyncRef<INodeValueOutput<ulong2>> OnTrue;
	public SyncRef<INodeValueOutput<ulong2>> OnFalse;
	public SyncRef<INodeValueOutput<bool2>> Mask;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Ulong2 TypedNodeInstance { get; private set; }
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Ulong2);
	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Ulong2();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is not global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Ulong2 instance)
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Ulong2));
		TypedNodeInstance = instance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var __base = base.GetInputInternal(ref index);
		if (__base != null)
			return __base;
		switch (index)
		{
			case 0: return this.OnTrue;
			case 1: return this.OnFalse;
			case 2: return this.Mask;
			default:
				index -= 3; return null;
		}
	}

	public override string NodeName => "Mask";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.OnTrue = new SyncRef<INodeValueOutput<ulong2>>();
		this.OnFalse = new SyncRef<INodeValueOutput<ulong2>>();
		this.Mask = new SyncRef<INodeValueOutput<bool2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.OnTrue,
		4 => this.OnFalse,
		5 => this.Mask,
		_ => throw new ArgumentOutOfRangeException()
	};

	public static Mask_Ulong2 __New()
	{
		return new Mask_Ulong2();
	}
}

/// <summary>
/// Three-component variant whose value inputs and output are ulong3 and whose mask is bool3.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[Grouping("Core.Operators.Mask")]
public class Mask_Ulong3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong3>
{
	public SyncRef<INodeValueOutput<ulong3>> OnTrue;
	public SyncRef<INodeValueOutput<ulong3>> OnFalse;
	public SyncRef<INodeValueOutput<bool3>> Mask;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Ulong3 TypedNodeInstance { get; private set; }
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Ulong3);
	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Ulong3();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is not global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Ulong3 instance)
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Ulong3));
		TypedNodeInstance = instance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var __base = base.GetInputInternal(ref index);
		if (__base != null)
			return __base;
		switch (index)
		{
			case 0: return this.OnTrue;
			case 1: return this.OnFalse;
			case 2: return this.Mask;
			default:
				index -= 3; return null;
		}
	}

	public override string NodeName => "Mask";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.OnTrue = new SyncRef<INodeValueOutput<ulong3>>();
		this.OnFalse = new SyncRef<INodeValueOutput<ulong3>>();
		this.Mask = new SyncRef<INodeValueOutput<bool3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.OnTrue,
		4 => this.OnFalse,
		5 => this.Mask,
		_ => throw new ArgumentOutOfRangeException()
	};

	public static Mask_Ulong3 __New()
	{
		return new Mask_Ulong3();
	}
}

/// <summary>
/// Four-component ulong variant; its mask is bool4, the same mask type as Mask_Uint4 uses.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[Grouping("Core.Operators.Mask")]
public class Mask_Ulong4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong4>
{
	public SyncRef<INodeValueOutput<ulong4>> OnTrue;
	public SyncRef<INodeValueOutput<ulong4>> OnFalse;
	public SyncRef<INodeValueOutput<bool4>> Mask;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Ulong4 TypedNodeInstance { get; private set; }
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Ulong4);
	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Ulong4();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is not global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Ulong4 instance)
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Ulong4));
		TypedNodeInstance = instance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var __base = base.GetInputInternal(ref index);
		if (__base != null)
			return __base;
		switch (index)
		{
			case 0: return this.OnTrue;
			case 1: return this.OnFalse;
			case 2: return this.Mask;
			default:
				index -= 3; return null;
		}
	}

	public override string NodeName => "Mask";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.OnTrue = new SyncRef<INodeValueOutput<ulong4>>();
		this.OnFalse = new SyncRef<INodeValueOutput<ulong4>>();
		this.Mask = new SyncRef<INodeValueOutput<bool4>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.OnTrue,
		4 => this.OnFalse,
		5 => this.Mask,
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Returns a new unbound wrapper, like the other Mask factories.
	/// </summary>
	public static Mask_Ulong4 __New()
	{
		return new Mask_Ulong4();
	}
}
