/*
 * Connects a runtime ProtoFlux node that calls an asynchronous function of four to eight arguments
 * to the synced data model that holds its wiring. Each of the five classes is a proxy. Instantiate
 * creates the matching runtime node, or AssociateInstanceInternal attaches an existing one, and
 * ClearInstance drops the link, with TypedNodeInstance holding it in between. The ArgN fields are
 * references to other nodes' outputs that supply the arguments, and Result is the one output the
 * node exposes. Inputs, outputs and sync members are all reached by flat index, with the base
 * class's entries first and this class's entries after them in declaration order.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Four-argument form. T0 and TResult must be unmanaged, while T1 to T3 have no constraint, and
/// that split decides which argument fields are value outputs and which are object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>> where T0 : unmanaged where TResult : unmanaged
{
	/// <summary>
	/// Source of the first argument. It is a value output because T0 is constrained to unmanaged.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;

	/// <summary>
	/// Arg1 to Arg3 point at object outputs, since T1 to T3 may be any type.
	/// </summary>
	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	/// <summary>
	/// The node's only output, typed as the function's result TResult. It is created in
	/// InitializeSyncMembers and counted by NodeOutputCount.
	/// </summary>
	public NodeValueOutput<TResult> Result;

	/// <summary>
	/// The runtime node type this proxy stands for. It is the like-named class in the global
	/// CoreNodes namespace, not this data-model class, which is why the name is qualified with
	/// global::.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult>);

	/// <summary>
	/// Link to the runtime node. It is null until Instantiate or AssociateInstanceInternal sets it,
	/// and null again after ClearInstance. Only this class can assign it.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates a new runtime node and records it as this proxy's instance.
	/// </summary>
	public override N Instantiate<N>()
	{
		// A second call with no ClearInstance in between throws InvalidOperationException.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult> asyncValueFunctionProxy_000E = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy_000E;
		// The as cast yields null rather than throwing when N is not compatible with the node
		// type. The new node stays recorded either way.
		return asyncValueFunctionProxy_000E as N;
	}

	/// <summary>
	/// Attaches an existing runtime node instead of creating one. Unlike Instantiate, it does not
	/// check for a current instance and simply replaces it.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A null node, a node of another type, or this same class with different type arguments
		// all end here with ArgumentException.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult>)?.ToString());
	}

	/// <summary>
	/// Only forgets the link. After this, Instantiate may be called again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Four inputs on top of the base class's. GetInputInternal serves them at local indices 0 to
	/// 3.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Resolves an input by flat index through the class chain. The index is passed by reference so
	/// each level can shift it past the inputs it owns.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class is asked first. If it returns null, index is treated as counted from this
		// class's first input. So if the base had moved index past its own b inputs, as the
		// default branch below does, an overall index of b + 2 would reach Arg2.
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		// Local indices follow argument order, which must match NodeInputCount and the Func
		// parameter order.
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
		default:
			// On a miss, the index drops by this class's four inputs, so the caller gets it
			// counted past them. For example, local 6 comes back as 2 with null.
			index -= 4;
			return null;
		}
	}

	/// <summary>
	/// Same scheme for outputs. After the base class's outputs, local index 0 is Result.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		if (index == 0)
		{
			return Result;
		}
		// Any other local index is reduced by the single output here and yields null. For example,
		// local 3 leaves 2.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// Creates every sync member this class adds.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		// Base members are set up before this class's own, the same order GetSyncMember lists them
		// in.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Maps a flat sync-member index to a member. Indices 0 to 4 are members from the base classes,
	/// and 5 onward are this class's fields in declaration order, ending with Result at 9. Anything
	/// outside 0 to 9 throws ArgumentOutOfRangeException, so this list must change whenever a field
	/// is added, removed or reordered.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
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
			9 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory that returns a fresh proxy of this exact closed type, with no runtime node
	/// attached yet.
	/// </summary>
	public static AsyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult> __New()
	{
		return new AsyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult>();
	}
}
/// <summary>
/// Five-argument form. It adds Arg4, which is a value output because T4 is unmanaged. Inputs grow
/// to five and Result moves up one sync-member index.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T0 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	/// <summary>
	/// Fifth argument. Like Arg0, it reads from a value output.
	/// </summary>
	public SyncRef<INodeValueOutput<T4>> Arg4;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> asyncValueFunctionProxy_000E = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy_000E;
		return asyncValueFunctionProxy_000E as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Five inputs past the base class's, at local indices 0 to 4.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
			// A miss subtracts all five local inputs. Local 7 returns as 2.
			index -= 5;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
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
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Arg4 takes index 9 and Result moves to 10. Index 11 and above throw.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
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
			10 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Factory for this five-argument closed type. Each arity has its own __New.
	/// </summary>
	public static AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>();
	}
}
/// <summary>
/// Six-argument form. T4 and T5 are both unmanaged, so Arg4 and Arg5 are value outputs, and six
/// inputs precede the single Result output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	/// <summary>
	/// Sixth argument, a value output matching the unmanaged constraint on T5.
	/// </summary>
	public SyncRef<INodeValueOutput<T5>> Arg5;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult> asyncValueFunctionProxy_000E = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy_000E;
		return asyncValueFunctionProxy_000E as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six inputs past the base class's, at local indices 0 to 5.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
			// A miss subtracts six. For example, local 6 becomes 0, ready for whatever follows
			// this class's inputs.
			index -= 6;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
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
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Arguments occupy indices 5 to 10 and Result sits at 11. Index 12 and above throw.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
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
			11 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
/// <summary>
/// Seven-argument form. T0, T4 to T6 and TResult must be unmanaged, while T1 to T3 remain
/// unconstrained object arguments.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	/// <summary>
	/// Seventh argument, a value output because T6 is unmanaged.
	/// </summary>
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy_000E = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy_000E;
		return asyncValueFunctionProxy_000E as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven inputs past the base class's, at local indices 0 to 6.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
			// A miss subtracts seven. Local 9 comes back as 2.
			index -= 7;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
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
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Arguments fill indices 5 to 11 and Result is at 12. The switch must list every field,
	/// because an unlisted index throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
/// <summary>
/// Eight-argument form, the widest here. Arg4 to Arg7 are value outputs and Arg1 to Arg3 object
/// outputs, giving eight inputs and one output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// Eighth and last argument, a value output because T7 is unmanaged.
	/// </summary>
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy_000E = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy_000E;
		return asyncValueFunctionProxy_000E as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs past the base class's, at local indices 0 to 7.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
			// A miss subtracts eight. Local 8 becomes 0, so nothing in this class matched.
			index -= 8;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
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
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Arguments run from index 5 to 12 and Result is at 13. The base members at 0 to 4 keep the
	/// same positions in every arity.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Factory for the eight-argument closed type, returning a proxy with no runtime node yet.
	/// </summary>
	public static AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
