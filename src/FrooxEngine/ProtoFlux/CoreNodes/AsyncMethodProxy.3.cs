/*
 * Wraps ProtoFlux async method proxy nodes as synced data-model components, with one class for
 * each argument count and each pattern of value and object arguments. Each class holds one synced
 * reference per argument, pointing at the output that feeds it. Unmanaged type parameters use
 * value outputs and the rest use object outputs. Instantiate or AssociateInstanceInternal binds
 * one runtime node of the matching NodeType, and ClearInstance releases it so another can be
 * bound. Input lookup first lets the base class claim its own inputs and then maps what remains
 * onto Arg0 upward, while GetSyncMember puts the base members at 0 to 4 and the arguments after
 * them.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for a six-argument async delegate where arguments 0, 2, 3 and 5 are unmanaged values and 1
/// and 4 are objects. The Func in the base type must list the type parameters in the same order as
/// the Arg fields.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.DataModels)]
public class AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	/// <summary>
	/// Each Arg field references the output wired into that argument. The interface follows the
	/// constraint on the type parameter, so T0, being unmanaged, uses a value output.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;

	/// <summary>
	/// T1 has no unmanaged constraint, so it is read through an object output.
	/// </summary>
	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	/// <summary>
	/// Runtime node type in the global FrooxEngine.ProtoFlux.CoreNodes namespace, distinct from
	/// this data-model class, which has the same name in the FrooxEngine.FrooxEngine namespace.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5>);

	/// <summary>
	/// Set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance; null means no
	/// runtime node is bound.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Only one node may exist per binding, so a second call throws until ClearInstance resets the
	/// property. The node is stored before the cast, so if N does not fit, the as cast returns null
	/// while the node stays bound.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = asyncMethodProxy;
		return asyncMethodProxy as N;
	}

	/// <summary>
	/// Binds an existing node instead of creating one. A null node, or one with other type
	/// arguments, fails the pattern test and throws, and any earlier binding is left unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5> typedNodeInstance))
		{
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5>)}");
		}
		TypedNodeInstance = typedNodeInstance;
	}

	/// <summary>
	/// Drops the reference so Instantiate can run again; it does nothing to the node itself.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Must match the number of Arg cases answered in GetInputInternal, here six.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	/// <summary>
	/// index is shared with the base: when the base returns null, the value left in index is read
	/// relative to this class's inputs. For example, 3 reaching the switch returns Arg3, while 8
	/// matches no case, becomes 2 and returns null, so a caller can keep counting past these six
	/// inputs.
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

	public override string NodeName => "Async Method Proxy";

	/// <summary>
	/// The Arg fields stay null until this runs, so nothing may read them earlier. Base members are
	/// set up first.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
	}

	/// <summary>
	/// Fixed layout: 0 to 4 are base members and 5 to 10 are the arguments in declaration order.
	/// Any other index, including negatives, throws, and inserting a member would shift every later
	/// index.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Creates the data-model wrapper, not the runtime node; the node comes from Instantiate.
	/// </summary>
	public static AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5>();
	}
}
/// <summary>
/// Seven-argument variant: the six-argument pattern plus T6, an unmanaged value.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.DataModels)]
public class AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	/// <summary>
	/// Extra value argument at input index 6 and sync member index 11.
	/// </summary>
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = asyncMethodProxy;
		return asyncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance))
		{
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6>)}");
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven Arg inputs follow the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <summary>
	/// Same protocol as the six-argument class with a width of seven. For example, 9 left after the
	/// base inputs becomes 2 and returns null.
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

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	/// <summary>
	/// Arg6 takes the last slot, 11, and index 12 throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory for the wrapper itself.
	/// </summary>
	public static AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Eight-argument variant that adds T7, another unmanaged value, after the seven-argument pattern.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.DataModels)]
public class AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// Last argument, at input index 7 and sync member index 12.
	/// </summary>
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = asyncMethodProxy;
		return asyncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The type test covers all eight type arguments, so a node of this class with different
		// type arguments is rejected.
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance))
		{
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7>)}");
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs, so the switch covers 0 to 7 and subtracts 8 otherwise.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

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

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Thirteen members in all: five from the base and eight arguments at 5 through 12.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a fresh wrapper; binding a node is a separate step.
	/// </summary>
	public static AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Five-argument variant where arguments 0, 1 and 4 are objects and only 2 and 3 are unmanaged
/// values. Unlike the classes above, Arg0 here uses an object output.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.DataModels)]
public class AsyncMethodProxy_0013<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task>> where T2 : unmanaged where T3 : unmanaged
{
	/// <summary>
	/// T0 has no constraint, hence an object output.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4>();
		TypedNodeInstance = asyncMethodProxy;
		return asyncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4> typedNodeInstance))
		{
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4>)}");
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Five inputs, the fewest of any class here.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	/// <summary>
	/// For example, 5 left after the base inputs matches no case, becomes 0 and returns null.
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

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
	}

	/// <summary>
	/// Valid indices are 0 to 9; 10 and above throw.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory for the wrapper.
	/// </summary>
	public static AsyncMethodProxy_0013<T0, T1, T2, T3, T4> __New()
	{
		return new AsyncMethodProxy_0013<T0, T1, T2, T3, T4>();
	}
}
/// <summary>
/// Six-argument variant of the object-first pattern that adds T5 as an unmanaged value.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.DataModels)]
public class AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	/// <summary>
	/// Input index 5 and sync member index 10.
	/// </summary>
	public SyncRef<INodeValueOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Same one-shot rule: a second call throws until ClearInstance.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = asyncMethodProxy;
		return asyncMethodProxy as N;
	}

	/// <summary>
	/// The type check includes all six type arguments, so a five-argument node fails it.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5> typedNodeInstance))
		{
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5>)}");
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six inputs, the same count as the first class but with a different value and object layout.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	/// <summary>
	/// 7 left after the base inputs becomes 1 and returns null.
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

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
	}

	/// <summary>
	/// Arguments start at 5, after the base's five members.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a new wrapper with no node bound.
	/// </summary>
	public static AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5>();
	}
}
