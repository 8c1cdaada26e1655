/*
 * Four generic arities of a data-model wrapper are defined here, each pairing with one instance of
 * a runtime async function-proxy node whose function returns Task<TResult>. Each wrapper holds
 * synced references to other nodes' outputs that feed the arguments, plus one synced output of its
 * own for the result. A runtime node is bound either by creating it in Instantiate or by attaching
 * an existing one in AssociateInstanceInternal, and ClearInstance unbinds it. Inputs and outputs
 * are numbered after the base's own slots: GetInputInternal and GetOutputInternal ask the base
 * first, then map what is left to local slots. GetSyncMember uses a fixed order: five inherited
 * members, then the arguments, then Result.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Five-argument form. T0 and T1 are unconstrained and come from object outputs. T2 to T4 must be
/// unmanaged and come from value outputs, which is why the reference types differ between Arg1 and
/// Arg2.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.CompleteFlow)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
	/// <summary>
	/// Reference to another node's output that supplies the first argument. It is local input slot
	/// 0 and sync member 5.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	/// <summary>
	/// Output owned by this node that carries the awaited TResult. It is the only output added
	/// beyond the base's.
	/// </summary>
	public NodeObjectOutput<TResult> Result;

	/// <summary>
	/// The global:: prefix is needed because, inside this namespace, the bare name resolves to this
	/// wrapper class rather than to the runtime node type in FrooxEngine.ProtoFlux.CoreNodes.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>);

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal binds a node, and null again after
	/// ClearInstance. NodeInstance returns this same object through the untyped interface.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates and binds the runtime node only once; calling again before ClearInstance throws. The
	/// as cast returns null instead of throwing when N is incompatible, yet the new node stays
	/// bound.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	/// <summary>
	/// Binds an existing runtime node instead of creating one, replacing any node already bound. A
	/// node of another type, or with other generic arguments, is rejected with ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>));
	}

	/// <summary>
	/// Unbinding allows Instantiate to succeed again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds five argument inputs on top of the base's inputs. This count must match the number of
	/// cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// The base's inputs come first, and the index is read as local only when the base returns
	/// null. Example: a local index of 3 returns Arg3. A local index of 7 leaves as 2 with null, so
	/// a caller chaining further sees an index relative to the slots after these five.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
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
		default:
			index -= 5;
			return null;
		}
	}

	/// <summary>
	/// Outputs follow the same scheme. Local 0 is Result; any other value is reduced by one and
	/// null is returned, so local 3 leaves as 2.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// The base members are created first, then the fields in declaration order. GetSyncMember
	/// numbers members in that same order.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Indices 0 to 4 are the inherited members, 5 to 9 the arguments, and 10 the result, giving
	/// eleven members. Any other index throws ArgumentOutOfRangeException. A new field needs a case
	/// here at its matching position.
	/// </summary>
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

	/// <summary>
	/// Returns a new wrapper with no runtime node bound yet.
	/// </summary>
	public static AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>();
	}
}
/// <summary>
/// Six-argument form with the same layout as the five-argument one, plus a sixth unmanaged argument
/// read from a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.CompleteFlow)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	/// <summary>
	/// Sixth argument, at local input slot 5 and sync member 10.
	/// </summary>
	public SyncRef<INodeValueOutput<T5>> Arg5;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// As in the other arities, this throws if a node is already bound, and returns null without
	/// throwing when N does not fit.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	/// <summary>
	/// Replaces any bound node. Only this exact seven-parameter runtime type is accepted.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six inputs, matching the six cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Example: local index 5 returns Arg5. A local index of 8 leaves as 2 with null.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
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
		default:
			index -= 6;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// Arg5 is created after Arg4, keeping the order GetSyncMember relies on.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Result moves to index 11 because Arg5 takes index 10, for twelve members in total.
	/// </summary>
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

	/// <summary>
	/// Creates an unbound six-argument wrapper.
	/// </summary>
	public static AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
/// <summary>
/// Seven-argument form: two object arguments, then five unmanaged value arguments, T2 through T6.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.CompleteFlow)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	/// <summary>
	/// Seventh argument, at local input slot 6 and sync member 11.
	/// </summary>
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// The already-bound check keeps one runtime node per wrapper until ClearInstance is called.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	/// <summary>
	/// Type mismatch here includes any difference in the eight generic arguments.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven inputs beyond the base's, one per argument field.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Example: local index 6 returns Arg6. A local index of 9 leaves as 2 with null.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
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
		default:
			index -= 7;
			return null;
		}
	}

	/// <summary>
	/// Only Result is added, so every local index other than 0 is shifted down by one.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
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
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Result sits at index 12 after the seven arguments, for thirteen members in total.
	/// </summary>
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

	/// <summary>
	/// Creates an unbound seven-argument wrapper.
	/// </summary>
	public static AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
/// <summary>
/// Eight-argument form, the largest here. Arg0 and Arg1 come from object outputs, and Arg2 through
/// Arg7 come from value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.CompleteFlow)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// Eighth argument, at local input slot 7 and sync member 12.
	/// </summary>
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// The node created here must match NodeType exactly, since AssociateInstanceInternal accepts
	/// nothing else.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	/// <summary>
	/// Accepts only the runtime node with these nine generic arguments and overwrites any earlier
	/// binding.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs, one per argument, all counted after the base's inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Example: local index 7 returns Arg7. A local index of 10 leaves as 2 with null.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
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
		default:
			index -= 8;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// Creation order runs Arg0 through Arg7, then Result, matching sync indices 5 through 13.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Result is at index 13, for fourteen members in total.
	/// </summary>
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

	/// <summary>
	/// Creates an unbound eight-argument wrapper.
	/// </summary>
	public static AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
/// <summary>
/// Three-argument form with the pattern reversed: T0 and T1 are unmanaged and come from value
/// outputs, while T2 is unconstrained and comes from an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.CompleteFlow)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy<T0, T1, T2, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged
{
	/// <summary>
	/// First argument, read as a value, at local input slot 0 and sync member 5.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	/// <summary>
	/// The only object-typed argument in this arity, at local input slot 2 and sync member 7.
	/// </summary>
	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if already bound. Otherwise it creates the four-parameter runtime node and binds it.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	/// <summary>
	/// Replaces any bound node; a node with different generic arguments throws ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Three inputs beyond the base's.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Example: local index 2 returns Arg2. A local index of 3 leaves as 0 with null, so the next
	/// lookup starts at its first slot.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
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
		default:
			index -= 3;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// Value references are created for Arg0 and Arg1 and an object reference for Arg2, matching
	/// the constraints on T0 and T1.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Result is at index 8, for nine members in total. Any index outside 0 to 8 throws.
	/// </summary>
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
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Creates an unbound three-argument wrapper.
	/// </summary>
	public static AsyncObjectFunctionProxy<T0, T1, T2, TResult> __New()
	{
		return new AsyncObjectFunctionProxy<T0, T1, T2, TResult>();
	}
}
