/*
 * Four proxy node classes each expose a seven- or eight-argument Func delegate as a graph node.
 * Every argument is a synchronized reference to another node's output, and Result is the single
 * output. Type parameters constrained to unmanaged are read through value outputs and the rest
 * through object outputs; the 0078 and 0079 families differ only in which positions are
 * value-typed. Each proxy pairs with one runtime node of the type named by NodeType, which is
 * created by Instantiate or bound by AssociateInstanceInternal and released by ClearInstance.
 * Inputs, outputs and sync members are looked up by index, with the base class's entries counted
 * first.
 */
using System;
using FrooxEngine;
using System.Reflection.Emit;
using ProtoFlux.Core;
using System.Linq;
using System.Linq.Expressions;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument proxy: arguments 0 to 2 must be unmanaged and come from value outputs, while
/// arguments 3 to 6 and the result use object outputs.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.All)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
{
	/// <summary>
	/// The SyncRef target type follows the constraint: T0 to T2 are unmanaged, so these three
	/// inputs link to value outputs.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	/// <summary>
	/// T3 to T6 carry no unmanaged constraint, so these inputs link to object outputs instead.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	/// <summary>
	/// The result is always published through an object output, whatever TResult is.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	/// <summary>
	/// Names the runtime node class in the FrooxEngine.ProtoFlux.CoreNodes namespace with the same
	/// name and arity, not this proxy class.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult>);
	/// <summary>
	/// Hides the base member with the concrete node type. It is null until Instantiate or
	/// AssociateInstanceInternal runs, and null again after ClearInstance.
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; } = default!;
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Allows one runtime node per proxy: a second call throws until ClearInstance runs. The cast
	/// uses 'as', so if the node does not convert to N the caller gets null, yet the node stays
	/// stored in TypedNodeInstance.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	/// <summary>
	/// Accepts only this runtime node type or a type derived from it. Any other node throws
	/// ArgumentException and leaves the previously stored instance unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) { TypedNodeInstance = typedNode; return; }
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null!;
	}
	/// <summary>
	/// Adds this class's seven arguments to the base count; this number must match the cases
	/// handled in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// The base class sees the index first through the same ref variable. On a miss, what remains
	/// is read as a zero-based position over Arg0 to Arg6.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var syncRef = base.GetInputInternal(ref index); if (syncRef is not null) return syncRef;
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			default:
				// Unowned positions are reduced by the seven consumed here and null is returned,
				// so a subclass override works on an index relative to its own inputs. For
				// example, a remaining 9 leaves as 2.
				index -= 7;
				break;
		}
		return null;
	}
	/// <summary>
	/// Follows the same ref-index scheme as inputs, with Result as the only owned position, 0.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var nodeOutput = base.GetOutputInternal(ref index); if (nodeOutput is not null) return nodeOutput;
		switch (index)
		{
			case 0:
				return this.Result;
			default:
				index -= 1;
				break;
		}
		return null;
	}

	public override string NodeName => "Function Proxy";
	public SyncObjectFunctionProxy_0078() : base()
	{
	}
	/// <summary>
	/// The base members are created before the argument references and the Result output are
	/// assigned fresh instances.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Flat index map: 0 to 4 are the inherited members, 5 to 11 are Arg0 to Arg6, and 12 is
	/// Result. Any other index throws ArgumentOutOfRangeException. Inserting a field means
	/// renumbering every entry after it.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Next,
		4 => Method,
		5 => Arg0,
		6 => Arg1,
		7 => Arg2,
		8 => Arg3,
		9 => Arg4,
		10 => Arg5,
		11 => Arg6,
		12 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};
	/// <summary>
	/// Static factory that returns a new proxy through the parameterless constructor.
	/// </summary>
	public static SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Eight-argument variant of 0078. It keeps the same first seven positions and adds T7, also
/// unmanaged, as a value-output input in position 7.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.All)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T7 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	/// <summary>
	/// T7 is constrained to unmanaged, so the eighth input links to a value output like Arg0 to
	/// Arg2.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	/// <summary>
	/// Points at the eight-argument runtime node, which is distinct from the seven-argument one by
	/// generic arity.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; } = default!;
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Throws if a node is already held. Otherwise it creates and stores the node before returning
	/// it, so a later AssociateInstanceInternal or ClearInstance sees it.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	/// <summary>
	/// A node of the seven-argument runtime type fails this pattern test because the arities
	/// differ, and it throws.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) { TypedNodeInstance = typedNode; return; }
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null!;
	}
	/// <summary>
	/// Eight owned inputs, matching cases 0 to 7 below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// After the base class has taken its share, a remaining 7 returns Arg7, while a remaining 11
	/// becomes 3 and yields null.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var syncRef = base.GetInputInternal(ref index); if (syncRef is not null) return syncRef;
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			case 7:
				return this.Arg7;
			default:
				// Eight positions are consumed here, one more than in the seven-argument class.
				index -= 8;
				break;
		}
		return null;
	}
	/// <summary>
	/// Result stays at owned output position 0; the extra argument changes only the input
	/// numbering.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var nodeOutput = base.GetOutputInternal(ref index); if (nodeOutput is not null) return nodeOutput;
		switch (index)
		{
			case 0:
				return this.Result;
			default:
				index -= 1;
				break;
		}
		return null;
	}

	public override string NodeName => "Function Proxy";
	public SyncObjectFunctionProxy_0078() : base()
	{
	}
	/// <summary>
	/// Arg7 is created after Arg6, matching its place after Arg6 in the sync member index map.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Arg7 takes index 12, which pushes Result to 13 compared with the seven-argument class.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Next,
		4 => Method,
		5 => Arg0,
		6 => Arg1,
		7 => Arg2,
		8 => Arg3,
		9 => Arg4,
		10 => Arg5,
		11 => Arg6,
		12 => Arg7,
		13 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};
	/// <summary>
	/// Creates a proxy with all eight arguments through the public constructor.
	/// </summary>
	public static SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Seven-argument proxy whose first argument comes from an object output. Only T1 and T2 are
/// unmanaged value inputs, and T3 to T6 and the result are object-typed.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.All)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
	where T1 : unmanaged
	where T2 : unmanaged
{
	/// <summary>
	/// T0 has no unmanaged constraint here, unlike in 0078, so Arg0 links to an object output.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	/// <summary>
	/// T1 and T2 are the only unmanaged parameters in this class and use value outputs.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	/// <summary>
	/// Points at the matching 0079 runtime node class, not at the 0078 one with the same arity.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; } = default!;
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// A node already held causes InvalidOperationException. ClearInstance must run before a fresh
	/// node can be created.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	/// <summary>
	/// Binds an existing runtime node of the 0079 type instead of creating one. A 0078 node fails
	/// the test and throws.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) { TypedNodeInstance = typedNode; return; }
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null!;
	}
	/// <summary>
	/// Seven owned inputs on top of whatever the base class reports.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Owned positions 0 to 6 map directly to Arg0 to Arg6. For example, a remaining 0 returns the
	/// object-typed Arg0.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var syncRef = base.GetInputInternal(ref index); if (syncRef is not null) return syncRef;
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			default:
				// Shifting by seven keeps the ref index meaningful for any further override.
				index -= 7;
				break;
		}
		return null;
	}
	/// <summary>
	/// Returns Result at owned position 0. Past that, the index drops by one and null is returned.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var nodeOutput = base.GetOutputInternal(ref index); if (nodeOutput is not null) return nodeOutput;
		switch (index)
		{
			case 0:
				return this.Result;
			default:
				index -= 1;
				break;
		}
		return null;
	}

	public override string NodeName => "Function Proxy";
	public SyncObjectFunctionProxy_0079() : base()
	{
	}
	/// <summary>
	/// Arg0 is built as an object-output reference here, matching its field type.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Same layout as the 0078 seven-argument map: inherited members at 0 to 4, arguments at 5 to
	/// 11, and Result at 12.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Next,
		4 => Method,
		5 => Arg0,
		6 => Arg1,
		7 => Arg2,
		8 => Arg3,
		9 => Arg4,
		10 => Arg5,
		11 => Arg6,
		12 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};
	/// <summary>
	/// Static factory for the seven-argument 0079 proxy.
	/// </summary>
	public static SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Eight-argument 0079 variant: T0 and T3 to T6 are object inputs, while T1, T2 and the added T7
/// are unmanaged value inputs.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.All)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	where T1 : unmanaged
	where T2 : unmanaged
	where T7 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	/// <summary>
	/// The added last argument is unmanaged, so it links to a value output.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	/// <summary>
	/// Identifies the eight-argument 0079 runtime node.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; } = default!;
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Creates at most one runtime node while TypedNodeInstance is set. The returned value is null
	/// if the node does not convert to N.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	/// <summary>
	/// Stores the node only when its type matches the eight-argument 0079 runtime node; otherwise
	/// it throws without changing the stored instance.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) { TypedNodeInstance = typedNode; return; }
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}
	/// <summary>
	/// Drops the reference so that Instantiate or AssociateInstanceInternal can be called again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null!;
	}
	/// <summary>
	/// Eight owned inputs; this must stay equal to the number of cases below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// For example, a remaining 1 returns the value-typed Arg1, and a remaining 8 falls to the
	/// default branch and leaves as 0.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var syncRef = base.GetInputInternal(ref index); if (syncRef is not null) return syncRef;
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			case 7:
				return this.Arg7;
			default:
				index -= 8;
				break;
		}
		return null;
	}
	/// <summary>
	/// The single owned output, Result, is at position 0, as in every class here.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var nodeOutput = base.GetOutputInternal(ref index); if (nodeOutput is not null) return nodeOutput;
		switch (index)
		{
			case 0:
				return this.Result;
			default:
				index -= 1;
				break;
		}
		return null;
	}

	public override string NodeName => "Function Proxy";
	public SyncObjectFunctionProxy_0079() : base()
	{
	}
	/// <summary>
	/// The base class is set up first, then eight argument references and the output, in the order
	/// the index map lists them.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Inherited members take 0 to 4, Arg0 to Arg7 take 5 to 12, and Result takes 13. Indices
	/// outside this range throw ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Next,
		4 => Method,
		5 => Arg0,
		6 => Arg1,
		7 => Arg2,
		8 => Arg3,
		9 => Arg4,
		10 => Arg5,
		11 => Arg6,
		12 => Arg7,
		13 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};
	/// <summary>
	/// Returns a new eight-argument 0079 proxy.
	/// </summary>
	public static SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
