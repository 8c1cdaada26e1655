/*
 * Defines four proxy components, each paired with a same-named node type in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. Each proxy describes an async function whose delegate
 * takes five to eight arguments and returns a Task of TResult. A proxy holds at most one typed
 * node instance: Instantiate or AssociateInstanceInternal sets it, and ClearInstance drops it.
 * Each argument is a SyncRef to another node's output; unmanaged type parameters use value
 * outputs, unconstrained ones use object outputs, and a single NodeObjectOutput carries the
 * result. Input and output lookups let the base class resolve its own slots first, while
 * GetSyncMember numbers the inherited members itself before the arguments.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for a seven-argument async function. T4 is the only parameter without the unmanaged
/// constraint, so it alone is wired through an object output while the other arguments use value
/// outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Special)]
public class AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0,T1,T2,T3,T4,T5,T6,Task<TResult>>> where T0:unmanaged where T1:unmanaged where T2:unmanaged where T3:unmanaged where T5:unmanaged where T6:unmanaged
{
	// Reports the node type this proxy stands for, which lives in the global
	// FrooxEngine.ProtoFlux.CoreNodes namespace rather than the namespace this class is declared
	// in.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult>);

	// The single node tied to this proxy. It is null until Instantiate or
	// AssociateInstanceInternal sets it, and null again after ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the typed node and records it. A second call without ClearInstance in between
	// throws, so one proxy never holds two nodes. The result is cast with as, so if N cannot hold
	// the node the caller gets null, yet the instance is still recorded.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Adopts an existing node instead of creating one. Only this exact closed generic type passes
	// the test; a node with other type arguments, or a null node, raises ArgumentException and
	// leaves TypedNodeInstance unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult>)));
	}

	// Forgetting the instance is what allows Instantiate or AssociateInstanceInternal to run again
	// without throwing.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}


	// Argument references to other nodes' outputs. Their order fixes input indices 0 to 6 and
	// sync-member indices 5 to 11.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	// The proxy's only output, an object output of TResult.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
	// Adds seven argument inputs to the base count, matching the seven cases resolved in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount+7;

	public override int NodeOutputCount => base.NodeOutputCount+1;

	// Resolves a combined input index. The base class is asked first and may adjust index through
	// the ref; if it returns no input, index is read as local, so 0 gives Arg0 and 6 gives Arg6.
	// Past the end, 7 is subtracted and null returned, so a local index of 9 comes back to the
	// caller as 2.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef syncRef)
		{
			return syncRef;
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

	// Outputs use the same scheme. After the base class declines, local index 0 is Result;
	// anything larger is reduced by one and null returned, so a local 3 leaves as 2.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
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

	public AsyncObjectFunctionProxy_0010()
	{
	}

	// Base members are created first, then every argument reference and the result output. A field
	// not assigned here would be handed out as null by the lookups below.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Maps a flat member index to a sync member. Indices 0 to 4 are the inherited persistent,
	// updateOrder, EnabledField, Next and Method; 5 to 11 are Arg0 to Arg6; 12 is Result.
	// Reordering cases shifts every later index, and anything outside 0 to 12 throws
	// ArgumentOutOfRangeException.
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
	// Static factory that returns a new proxy through the parameterless constructor, with no node
	// instance attached.
	public static AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
			{
				return new AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, TResult>();
			}
}

/// <summary>
/// Eight-argument form of the proxy above, with the same layout plus Arg7. Again only T4 lacks the
/// unmanaged constraint and is read from an object output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Special)]
public class AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0,T1,T2,T3,T4,T5,T6,T7,Task<TResult>>> where T0:unmanaged where T1:unmanaged where T2:unmanaged where T3:unmanaged where T5:unmanaged where T6:unmanaged where T7:unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Same single-instance rule: it throws while a node is still recorded, and returns null
	// through as when N does not fit.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Accepts only this nine-parameter closed type. A seven-argument node, or null, throws
	// ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}


	// Arg0 to Arg7 take input indices 0 to 7 and sync-member indices 5 to 12.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
	// Eight argument inputs on top of the base count.
	public override int NodeInputCount => base.NodeInputCount+8;

	public override int NodeOutputCount => base.NodeOutputCount+1;

	// After the base class, local indices 0 to 7 pick Arg0 to Arg7. Otherwise 8 is subtracted and
	// null returned, so a local 10 leaves as 2.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef syncRef)
		{
			return syncRef;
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

	// Result is local output 0; larger indices are reduced by one and null is returned.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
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

	public AsyncObjectFunctionProxy_0010()
	{
	}

	// Arg7 must be created along with the others, since GetSyncMember and GetInputInternal return
	// it directly.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Result moves to index 13 because Arg7 takes 12, so the valid range here is 0 to 13.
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
	// Factory that returns a fresh proxy with no node attached.
	public static AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
			{
				return new AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			}
}

/// <summary>
/// Five-argument proxy in which T0 and T4 are unconstrained and read from object outputs, while T1
/// to T3 use value outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Special)]
public class AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0,T1,T2,T3,T4,Task<TResult>>> where T1:unmanaged where T2:unmanaged where T3:unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already recorded; otherwise creates, records and returns it cast to N.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Accepts only this six-parameter closed type and throws ArgumentException for anything else,
	// including null.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult>)));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}


	// Arg0 and Arg4 point at object outputs. The five arguments take input indices 0 to 4 and
	// sync-member indices 5 to 9.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
	// Five argument inputs beyond the base count.
	public override int NodeInputCount => base.NodeInputCount+5;

	public override int NodeOutputCount => base.NodeOutputCount+1;

	// After the base class, local 0 to 4 pick Arg0 to Arg4. Otherwise 5 is subtracted, so a local
	// 5 leaves as 0 with null returned.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef syncRef)
		{
			return syncRef;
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

	// Only local output 0 exists, which is Result; anything else is reduced by one and null
	// returned.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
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

	public AsyncObjectFunctionProxy_0011()
	{
	}

	// The object outputs for Arg0 and Arg4 are created the same way as the value ones, after the
	// base members.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// With five arguments, Result sits at index 10, and indices outside 0 to 10 throw.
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
	// Factory that returns a fresh proxy with no node attached.
	public static AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult> __New()
			{
				return new AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, TResult>();
			}
}

/// <summary>
/// Six-argument form of the previous proxy. It adds Arg5, whose type T5 is unmanaged and so read
/// from a value output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Special)]
public class AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0,T1,T2,T3,T4,T5,Task<TResult>>> where T1:unmanaged where T2:unmanaged where T3:unmanaged where T5:unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Same single-instance rule as the other proxies; ClearInstance must run before a second
	// Instantiate.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Accepts only this seven-parameter closed type; other nodes, including the five-argument
	// form, throw.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult>)));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}


	// Input indices 0 to 5 and sync-member indices 5 to 10; Arg0 and Arg4 remain object outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
	// Six argument inputs beyond the base count.
	public override int NodeInputCount => base.NodeInputCount+6;

	public override int NodeOutputCount => base.NodeOutputCount+1;

	// After the base class, local 0 to 5 pick Arg0 to Arg5. Otherwise 6 is subtracted, so a local
	// 8 leaves as 2.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef syncRef)
		{
			return syncRef;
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

	// Result is local output 0; a local 1 leaves as 0 with null returned.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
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

	public AsyncObjectFunctionProxy_0011()
	{
	}

	// Arg5 is created last among the arguments, matching its position in both index maps.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Arg5 takes index 10, pushing Result to 11; indices outside 0 to 11 throw.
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
	// Factory that returns a fresh proxy with no node attached.
	public static AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult> __New()
			{
				return new AsyncObjectFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult>();
			}
}
