/*
 * Four generic proxy classes each bind a data-model component to a ProtoFlux async function node
 * with seven or eight arguments whose function returns a Task of TResult. Every argument is a
 * SyncRef to another node's output: a value output when its type parameter is constrained to
 * unmanaged, an object output otherwise. Result is a single object output. Each proxy creates or
 * binds at most one node instance, exposes it through NodeInstance, and can clear it. Input,
 * output and sync-member lookups resolve the inherited members first, then map the remaining index
 * onto this class's own slots.
 */
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System.Runtime.CompilerServices;
using System;
using System.Threading.Tasks;
using ProtoFlux.Nodes.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;


/// <summary>
/// Proxy for the eight-argument node. T1, T5 and T7 are unmanaged, so Arg1, Arg5 and Arg7 bind
/// value outputs and the other five bind object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T1 : unmanaged
	where T5 : unmanaged
	where T7 : unmanaged
{
	protected override void InitializeSyncMembers()
	{
		// The base members are created first. Until this method runs, every Arg field and Result
		// is null, so GetSyncMember and the input lookups would hand out null.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		// Result is always an object output, because TResult carries no unmanaged constraint in
		// any of the four classes.
		Result = new NodeObjectOutput<TResult>();
	}

	// The global:: prefix is required. Inside this file's namespace, a bare
	// FrooxEngine.ProtoFlux.CoreNodes would resolve to this same-named proxy class instead of the
	// node type.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	// Holds the one node this proxy drives. It is null until Instantiate or
	// AssociateInstanceInternal sets it, and ClearInstance resets it to null.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A proxy owns a single node, so a second call is refused until ClearInstance empties the
		// slot.
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var AsyncObjectFunctionProxyNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = AsyncObjectFunctionProxyNodeInstance;
		// The cast uses as, so an N the node cannot convert to yields null, yet the new node stays
		// stored in TypedNodeInstance.
		return AsyncObjectFunctionProxyNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A null node fails this pattern match and also reaches the ArgumentException. A matching
		// node replaces any instance already held, with no check.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> var)
			TypedNodeInstance = var;
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		// After this runs, Instantiate may create a fresh node again.
		TypedNodeInstance = null;
	}

	// The added 8 must equal the number of cases in GetInputInternal's switch. Adding or removing
	// an argument means changing both.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result;
		// Inherited inputs are looked up before the arguments. Once the base returns null, index
		// is read as local to this class.
		if ((result = base.GetInputInternal(ref index)) is not null)
			return result;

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
				// Out-of-range indices are shifted past this class's eight inputs. For example, a
				// local index 10 becomes 2 and null is returned.
				index -= 8;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput result;
		if ((result = base.GetOutputInternal(ref index)) is not null)
			return result;

		// Local output 0 is the only output this class adds. Any other index drops by 1 and yields
		// null.
		if (index == 0)
			return Result;

		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	// Flat index order: the five inherited members occupy 0–4, then Arg0–Arg7 take 5–12 and Result
	// takes 13. Serialized layout follows this order, so reordering shifts every later index.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
      case 5: return Arg0;
      case 6: return Arg1;
      case 7: return Arg2;
      case 8: return Arg3;
      case 9: return Arg4;
      case 10: return Arg5;
      case 11: return Arg6;
      case 12: return Arg7;
      case 13: return Result;
    // For example, index 14 is past Result and throws.
    default: throw new ArgumentOutOfRangeException();
    }
  }

	// Returns a new proxy with no node bound. Instantiate or AssociateInstanceInternal must follow
	// before NodeInstance is non-null.
	public static AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Seven-argument proxy in which T0 and T5 are unmanaged, so only Arg0 and Arg5 bind value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
	where T0 : unmanaged
	where T5 : unmanaged
{
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var AsyncObjectFunctionProxyNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = AsyncObjectFunctionProxyNodeInstance;
		return AsyncObjectFunctionProxyNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> var)
			TypedNodeInstance = var;
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven arguments here, matching cases 0–6 in GetInputInternal below.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result;
		if ((result = base.GetInputInternal(ref index)) is not null)
			return result;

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
				// With seven inputs the shift is 7. A local index 9 leaves as 2 alongside the null
				// result.
				index -= 7;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput result;
		if ((result = base.GetOutputInternal(ref index)) is not null)
			return result;

		if (index == 0)
			return Result;

		index -= 1;
		return null;
	}

	// All four classes report the same display name, whatever their arity.
	public override string NodeName => "Async Function Proxy";

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
      case 5: return Arg0;
      case 6: return Arg1;
      case 7: return Arg2;
      case 8: return Arg3;
      case 9: return Arg4;
      case 10: return Arg5;
      case 11: return Arg6;
      // With one argument fewer than the eight-argument classes, Result sits at 12 and index 13
      // already throws.
      case 12: return Result;
    default: throw new ArgumentOutOfRangeException();
    }
  }

	public static AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Shares its name with the class above but takes one more type parameter, so the two coexist as
/// distinct generic types. T0, T5 and T7 are unmanaged, giving Arg0, Arg5 and Arg7 value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T0 : unmanaged
	where T5 : unmanaged
	where T7 : unmanaged
{
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		// Arg7 is a value output because T7 is unmanaged. This differs from Arg6, which stays an
		// object output.
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var AsyncObjectFunctionProxyNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = AsyncObjectFunctionProxyNodeInstance;
		// As in the other classes, the stored instance is returned through as N, which gives null
		// for an incompatible N.
		return AsyncObjectFunctionProxyNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> var)
			TypedNodeInstance = var;
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight arguments, so the input count and the switch below both cover indices 0–7.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result;
		if ((result = base.GetInputInternal(ref index)) is not null)
			return result;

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
				// Local indices from 8 upward leave reduced by 8. For example, 8 becomes 0 and
				// null is returned.
				index -= 8;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput result;
		if ((result = base.GetOutputInternal(ref index)) is not null)
			return result;

		if (index == 0)
			return Result;

		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
      case 5: return Arg0;
      case 6: return Arg1;
      case 7: return Arg2;
      case 8: return Arg3;
      case 9: return Arg4;
      case 10: return Arg5;
      case 11: return Arg6;
      case 12: return Arg7;
      // Result follows Arg7 at 13, as in the first class with the same argument count.
      case 13: return Result;
    default: throw new ArgumentOutOfRangeException();
    }
  }

	public static AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Seven-argument proxy where only T5 is unmanaged. Arg5 is its single value output, and the other
/// six arguments bind object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
	where T5 : unmanaged
{
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		// The one value-output slot. Its type parameter must satisfy the unmanaged constraint
		// declared on T5.
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var AsyncObjectFunctionProxyNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = AsyncObjectFunctionProxyNodeInstance;
		return AsyncObjectFunctionProxyNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> var)
			TypedNodeInstance = var;
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven added inputs must stay equal to the cases 0–6 handled in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result;
		if ((result = base.GetInputInternal(ref index)) is not null)
			return result;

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
				// Indices beyond Arg6 are shifted down by 7 and answered with null.
				index -= 7;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput result;
		if ((result = base.GetOutputInternal(ref index)) is not null)
			return result;

		if (index == 0)
			return Result;

		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
      case 5: return Arg0;
      case 6: return Arg1;
      case 7: return Arg2;
      case 8: return Arg3;
      case 9: return Arg4;
      case 10: return Arg5;
      case 11: return Arg6;
      // Result comes right after Arg6 at index 12; any index of 13 or more throws
      // ArgumentOutOfRangeException.
      case 12: return Result;
    default: throw new ArgumentOutOfRangeException();
    }
  }

	// Static factory that builds an unbound proxy. The node itself is created separately by
	// Instantiate.
	public static AsyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
