/*
 * Links a synced data-model component to a runtime ProtoFlux node for asynchronous functions of
 * five to eight arguments that return Task<TResult>, with one class per arity. Each argument is a
 * synced reference: unmanaged type parameters read from a value output and the others from an
 * object output. A single object output carries the result. Instantiate creates the runtime node
 * once, AssociateInstanceInternal adopts an existing node, and ClearInstance releases it. Input
 * and output lookups let the base class claim the lowest indices before resolving the rest against
 * the class's own arguments or result.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System.Threading.Tasks;
using FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Five-argument variant; only T1 is constrained to unmanaged, so only Arg1 binds to a value
/// output.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.ObjectsAndValueSpecialized)]
public class AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T1 : unmanaged
{
	/// <summary>
	/// Synced link to the output that supplies the first argument; once the base inputs are passed,
	/// own input indices 0 through 4 map to Arg0 through Arg4.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	/// <summary>
	/// T1 is unmanaged, so this argument reads from a value output rather than an object output.
	/// </summary>
	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	/// <summary>
	/// Object output that carries the awaited result; it is the only output this class adds, at own
	/// output index 0.
	/// </summary>
	public NodeObjectOutput<TResult> Result;

	/// <summary>
	/// Runtime node type this proxy creates or accepts; it is the same closed generic type that
	/// Instantiate constructs and AssociateInstanceInternal tests for.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult>);

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	/// ClearInstance; NodeInstance returns it as INode.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node at most once per proxy, so a second call before ClearInstance
	/// throws. The node is stored before the cast, so if N is not a type the node converts to, the
	/// caller gets null while TypedNodeInstance stays set.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	/// <summary>
	/// Adopts a node built elsewhere instead of creating one. A node that is not this generic type
	/// or a subtype is rejected with ArgumentException, and the stored instance is left unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult>)));
	}

	/// <summary>
	/// Drops the reference so that Instantiate can run again; the node object itself is not touched
	/// here.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Must equal the number of own cases in GetInputInternal's switch, five here, or indices past
	/// the base inputs would resolve wrongly.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Resolves a flat input index by letting the base claim its inputs first through the shared
	/// ref index, so the value that reaches the switch is relative to this class's arguments.
	/// Example: an index left at 2 returns Arg2, while an index left at 7 is past the five
	/// arguments, so it drops to 2 and null is returned for the next lookup to use.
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
			return Arg0;
		case 1:
			return Arg1;
		case 2:
			return Arg2;
		case 3:
			return Arg3;
		case 4:
			return Arg4;
		default:
			index -= 5;
			return null;
		}
	}

	/// <summary>
	/// Same chaining for outputs with one own slot: an index left at 0 returns Result, and any
	/// larger index is decremented by one and yields null.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput result)
		{
			return result;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	/// <summary>
	/// Display name shared by all four arities in this file.
	/// </summary>
	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// Base members are created first. Every argument reference and the Result output are then
	/// allocated fresh, with the value or object output type matching each parameter's constraint.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Fixed numbering of synced members: 0 to 4 are the base persistent, updateOrder,
	/// EnabledField, Next and Method members, 5 to 9 are Arg0 to Arg4, and 10 is Result. Any other
	/// index throws ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Arg3;
		case 9:
			return Arg4;
		case 10:
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Static factory that returns a new proxy with no runtime node; a node exists only after
	/// Instantiate or AssociateInstanceInternal runs.
	/// </summary>
	public static AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult>();
	}
}
/// <summary>
/// Six-argument variant; T1 and T5 are unmanaged, so Arg1 and Arg5 bind to value outputs and the
/// rest to object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.ObjectsAndValueSpecialized)]
public class AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T1 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	/// <summary>
	/// Sixth argument, a value output because T5 is unmanaged.
	/// </summary>
	public SyncRef<INodeValueOutput<T5>> Arg5;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// As in the five-argument class, a second call before ClearInstance throws, and a failed cast
	/// to N still leaves the node stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult>)));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six own inputs, matching cases 0 through 5 of the input switch.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// With six arguments, an index left at 5 returns Arg5, and an index left at 8 becomes 2 and
	/// returns null.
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
			return Arg0;
		case 1:
			return Arg1;
		case 2:
			return Arg2;
		case 3:
			return Arg3;
		case 4:
			return Arg4;
		case 5:
			return Arg5;
		default:
			index -= 6;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput result)
		{
			return result;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Arguments take indices 5 to 10 after the five base members, which moves Result to 11.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Arg3;
		case 9:
			return Arg4;
		case 10:
			return Arg5;
		case 11:
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
/// <summary>
/// Seven-argument variant; T1, T5 and T6 are unmanaged and read from value outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.ObjectsAndValueSpecialized)]
public class AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	/// <summary>
	/// Seventh argument, a value output since T6 is unmanaged.
	/// </summary>
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult>)));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven own inputs; adding an argument means updating this count, the input switch,
	/// InitializeSyncMembers and GetSyncMember together.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Own indices 0 to 6 return Arg0 to Arg6; for example, a remaining index of 10 becomes 3 and
	/// returns null.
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
			return Arg0;
		case 1:
			return Arg1;
		case 2:
			return Arg2;
		case 3:
			return Arg3;
		case 4:
			return Arg4;
		case 5:
			return Arg5;
		case 6:
			return Arg6;
		default:
			index -= 7;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput result)
		{
			return result;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Result sits at 12, after Arg0 to Arg6 at 5 to 11.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Arg3;
		case 9:
			return Arg4;
		case 10:
			return Arg5;
		case 11:
			return Arg6;
		case 12:
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
/// <summary>
/// Eight-argument variant with a different suffix. Here T0 is also unmanaged, so Arg0, Arg1 and
/// Arg5 to Arg7 read from value outputs, while only Arg2 to Arg4 read from object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.ObjectsAndValueSpecialized)]
public class AsyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	/// <summary>
	/// Unlike the smaller variants, the first argument is a value output because T0 is constrained
	/// to unmanaged.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// Eighth argument, a value output since T7 is unmanaged.
	/// </summary>
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the eight-argument runtime node once; the same already-instantiated guard and
	/// nullable cast apply as in the other variants.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight own inputs, the most in this file, matching switch cases 0 through 7.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// An index left at 7 returns Arg7, and an index left at 12 becomes 4 and returns null.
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
			return Arg0;
		case 1:
			return Arg1;
		case 2:
			return Arg2;
		case 3:
			return Arg3;
		case 4:
			return Arg4;
		case 5:
			return Arg5;
		case 6:
			return Arg6;
		case 7:
			return Arg7;
		default:
			index -= 8;
			return null;
		}
	}

	/// <summary>
	/// One own output: index 0 yields Result, and index 3 becomes 2 and returns null.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput result)
		{
			return result;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// With the eight arguments at 5 to 12, Result is member 13 and the highest valid index.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Arg3;
		case 9:
			return Arg4;
		case 10:
			return Arg5;
		case 11:
			return Arg6;
		case 12:
			return Arg7;
		case 13:
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Returns a new eight-argument proxy with no runtime node attached.
	/// </summary>
	public static AsyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
