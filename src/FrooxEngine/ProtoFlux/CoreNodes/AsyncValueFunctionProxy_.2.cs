/*
 * Defines four data-model proxies. Each stands for one async function node whose delegate takes
 * seven or eight arguments and returns a Task of an unmanaged result. Each proxy derives from
 * DataModelAsyncMethodProxy over the matching Func type, holds one SyncRef per argument and a
 * NodeValueOutput for the result, and keeps a single typed runtime node. That node is created in
 * Instantiate or accepted in AssociateInstanceInternal, and held until ClearInstance drops it.
 * Arguments whose type parameter is constrained to unmanaged are wired to value outputs and the
 * rest to object outputs. Input, output and sync-member lookups defer to the base class first and
 * then number this class's own members after it, so the counts, switch cases and index tables in
 * each class must stay in step.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Eight-argument proxy where T1, T3, T7 and the result are unmanaged values and T0, T2, T4, T5 and
/// T6 are unconstrained.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.ReferenceObject)]
[global::FrooxEngine.Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncValueFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	/// <summary>
	/// Reports the runtime node type this proxy stands for, which lives in
	/// FrooxEngine.ProtoFlux.CoreNodes, a different namespace from the proxy's own.
	/// </summary>
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		}
	}

	/// <summary>
	/// The runtime node tied to this proxy. It is null until Instantiate or
	/// AssociateInstanceInternal sets it, and null again after ClearInstance. Only this class can
	/// assign it.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// Exposes the same node through the untyped INode interface, so it is null whenever
	/// TypedNodeInstance is.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	/// <summary>
	/// Creates and stores a fresh runtime node. This is allowed only while no node is held, so a
	/// second call without ClearInstance in between throws InvalidOperationException.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		// The as-cast yields null when the node cannot be cast to N, but the new node has already
		// been stored in TypedNodeInstance by then.
		return node as N;
	}

	/// <summary>
	/// Ties an existing node to this proxy, replacing any held one without the check Instantiate
	/// makes. Only a node of this exact generic instantiation, or a subclass, passes the type test.
	/// Anything else, null included, throws ArgumentException and leaves the current instance
	/// untouched.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	/// <summary>
	/// Forgets the node, which is what lets Instantiate succeed again afterwards.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight argument inputs on top of whatever the base declares; this must match the eight cases
	/// in GetInputInternal.
	/// </summary>
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 8;
		}
	}

	/// <summary>
	/// One extra output, Result, placed after the base's outputs.
	/// </summary>
	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	/// <summary>
	/// Resolves an input by position. The base is asked first with index passed by reference, and
	/// only when it returns null is the remaining index read as counting from Arg0.
	/// </summary>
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
		// Past the last argument, the index is reduced by this class's count. For example, a
		// remaining 10 leaves index at 2 and returns null, so a caller can see how far beyond
		// these inputs it reached.
		default:
			index -= 8;
			break;
		}
		return null;
	}

	/// <summary>
	/// Uses the same scheme for outputs. Once the base declines, a remaining 0 is Result, while any
	/// other value is reduced by one and yields null (for example, 2 becomes 1).
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index != 0)
		{
			index--;
			return null;
		}
		return Result;
	}

	/// <summary>
	/// Display name shared by all four proxies in this file, whatever their argument count.
	/// </summary>
	public override string NodeName
	{
		get
		{
			return "Async Function Proxy";
		}
	}

	/// <summary>
	/// Each argument SyncRef points at another node's output: an object output for the
	/// unconstrained T0, T2, T4, T5 and T6, and a value output for the unmanaged T1, T3 and T7.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	/// <summary>
	/// Output of type TResult, matching the Task of TResult the delegate returns; it is a value
	/// output because TResult must be unmanaged.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	/// <summary>
	/// Base members are created first, then each argument reference and the result output. Until
	/// this runs, these fields are null and every lookup below would hand back null for them.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Fixed numbering of all synced members: the base's persistent, updateOrder, EnabledField,
	/// Next and Method at 0 to 4, Arg0 to Arg7 at 5 to 12, and Result at 13. Any other index,
	/// negatives included, throws ArgumentOutOfRangeException, and inserting or reordering a member
	/// shifts every later number.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory that returns a new proxy (not a runtime node) through the parameterless
	/// constructor.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Seven-argument proxy where T0, T3 and the result are unmanaged. It shares its name with the next
/// class, and C# tells the two apart by their eight versus nine type parameters.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.ReferenceObject)]
[global::FrooxEngine.Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult>);
		}
	}

	/// <summary>
	/// Typed node slot for this variant; it follows the same null-until-set rules as in the other
	/// proxies.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	/// <summary>
	/// Refuses to run while a node is already held, then creates and keeps a new one.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Accepts only this eight-type-parameter node type; a mismatch or null throws and keeps the
	/// old instance.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult> node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	/// <summary>
	/// Clearing the slot is what allows Instantiate to be used again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven inputs here, one fewer than the eight-argument classes; the switch in GetInputInternal
	/// has cases 0 to 6 to match.
	/// </summary>
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 7;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	/// <summary>
	/// After the base declines, a remaining 0 to 6 maps to Arg0 to Arg6.
	/// </summary>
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
		// The index is reduced by seven here, so a remaining 9 becomes 2 and the method returns
		// null.
		default:
			index -= 7;
			break;
		}
		return null;
	}

	/// <summary>
	/// A remaining 0 after the base is Result; otherwise index drops by one and null is returned.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index != 0)
		{
			index--;
			return null;
		}
		return Result;
	}

	public override string NodeName
	{
		get
		{
			return "Async Function Proxy";
		}
	}

	/// <summary>
	/// Value outputs feed the unmanaged T0 and T3, and object outputs feed T1, T2, T4, T5 and T6.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	/// <summary>
	/// Result is a value output because TResult is constrained to unmanaged.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	/// <summary>
	/// Seven argument references and one output are created after the base members.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Thirteen slots: the base members at 0 to 4, Arg0 to Arg6 at 5 to 11, and Result at 12. An
	/// index of 13 or more, or below 0, throws.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a new seven-argument proxy.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Eight-argument form of the class above, with the same layout plus a value-typed Arg7 for the
/// unmanaged T7.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.ReferenceObject)]
[global::FrooxEngine.Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		}
	}

	/// <summary>
	/// Typed node slot, distinct from the seven-argument class's because the node type has one more
	/// parameter.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	/// <summary>
	/// Throws if a node is already held; otherwise it creates, stores and returns the new node cast
	/// to N.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Only the nine-type-parameter node type is accepted here; the seven-argument node of the same
	/// name is rejected with ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	/// <summary>
	/// Drops the node so that Instantiate may run again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs after the base, matching cases 0 to 7 below.
	/// </summary>
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 8;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	/// <summary>
	/// Defers to the base first, then maps a remaining 0 to 7 onto Arg0 to Arg7.
	/// </summary>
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
		// Subtracting eight lets a caller walk past this class; for example, a remaining 8 becomes
		// 0 and null is returned.
		default:
			index -= 8;
			break;
		}
		return null;
	}

	/// <summary>
	/// A remaining 0 picks Result; any other value is decremented and yields null.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index != 0)
		{
			index--;
			return null;
		}
		return Result;
	}

	public override string NodeName
	{
		get
		{
			return "Async Function Proxy";
		}
	}

	/// <summary>
	/// T0, T3 and T7 are unmanaged and so read from value outputs; T1, T2, T4, T5 and T6 read from
	/// object outputs.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	/// <summary>
	/// The single result output, value-typed because TResult is unmanaged.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	/// <summary>
	/// Creates eight argument references and the result output after the base members.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Fourteen slots: the base at 0 to 4, Arg0 to Arg7 at 5 to 12, and Result at 13. Anything else
	/// throws ArgumentOutOfRangeException.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a new eight-argument proxy.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Seven-argument proxy where only T3 and the result are unmanaged, so Arg3 is its sole value-typed
/// input.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.ReferenceObject)]
[global::FrooxEngine.Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T3 : unmanaged where TResult : unmanaged
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult>);
		}
	}

	/// <summary>
	/// Typed node slot; it is null until set by Instantiate or AssociateInstanceInternal.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	/// <summary>
	/// A second call without ClearInstance in between throws instead of replacing the node.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Any node that is not this exact generic type, including null, causes an ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult> node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	/// <summary>
	/// Forgets the node so that a later Instantiate succeeds.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven inputs after the base, one per case in GetInputInternal.
	/// </summary>
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 7;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	/// <summary>
	/// Base inputs come first, and a remaining 0 to 6 then selects Arg0 to Arg6.
	/// </summary>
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
		// A remaining 7 becomes 0 here and null is returned, marking the end of this class's
		// inputs.
		default:
			index -= 7;
			break;
		}
		return null;
	}

	/// <summary>
	/// After the base, a remaining 0 is Result; other values are decremented and give null.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index != 0)
		{
			index--;
			return null;
		}
		return Result;
	}

	public override string NodeName
	{
		get
		{
			return "Async Function Proxy";
		}
	}

	/// <summary>
	/// Object outputs feed T0, T1, T2, T4, T5 and T6, and only Arg3 uses a value output for the
	/// unmanaged T3.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	/// <summary>
	/// Value output of type TResult, allowed because TResult is unmanaged.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	/// <summary>
	/// Base members first, then the seven argument references and the result output.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Thirteen slots: the base at 0 to 4, Arg0 to Arg6 at 5 to 11, and Result at 12. Out-of-range
	/// indexes throw.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a new proxy of this variant through its parameterless constructor.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
