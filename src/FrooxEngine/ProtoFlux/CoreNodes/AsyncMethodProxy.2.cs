/*
 * Data-model components for asynchronous method proxy nodes that take three to eight arguments.
 * Each one pairs with the runtime node class that has the same name and type arguments in the
 * global FrooxEngine.ProtoFlux.CoreNodes namespace. Every class exposes one SyncRef per method
 * argument. Unconstrained type parameters get an object output, and parameters constrained to
 * unmanaged get a value output. A runtime node is bound either by Instantiate, which creates it,
 * or by AssociateInstanceInternal, which adopts an existing one, and ClearInstance drops it so it
 * can be bound again. Argument inputs are looked up only after the base class's own inputs, and
 * sync members are numbered with five inherited members first and the arguments after them.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;

#pragma warning disable CS0693

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for a five-argument method returning Task. Arguments 0 and 2 are object outputs, while 1,
/// 3 and 4 are value outputs, matching which type parameters carry the unmanaged constraint in the
/// where clause.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Type012345678)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0005<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
	/// <summary>
	/// Input reference for argument 0, held as an object output because T0 has no unmanaged
	/// constraint. Arg0 to Arg4 are created in InitializeSyncMembers and addressed by position in
	/// GetInputInternal and GetSyncMember.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	/// <summary>
	/// A value output is allowed here because T1 is constrained to unmanaged.
	/// </summary>
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;

	/// <summary>
	/// Reports the wrapped runtime node type, which is the same-named class in the global
	/// namespace, not this data-model class.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4>);

	/// <summary>
	/// Hides the base property with the concrete node type. Within this class it is set only by
	/// Instantiate, AssociateInstanceInternal and ClearInstance.
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	/// <summary>
	/// Hands out the typed instance through the untyped interface, so it reads null until a node
	/// has been bound.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates and stores a new runtime node. A second call without ClearInstance in between throws
	/// InvalidOperationException.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The new node is stored before the cast. If N is not a type the node converts to, the
		// call returns null, but TypedNodeInstance stays set and a later Instantiate will throw.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4>());
		return instance as N;
	}

	/// <summary>
	/// Adopts an existing runtime node instead of creating one. A node of any other type, including
	/// the same class with different type arguments, throws ArgumentException and leaves the
	/// current binding untouched.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4>));
	}

	/// <summary>
	/// Drops the binding, which makes Instantiate usable again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The five argument inputs are counted after whatever inputs the base declares.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	/// <summary>
	/// Resolves an input by position. The base lookup gets the first chance and may change index
	/// through the ref parameter. When it returns null, index is read as a position among Arg0 to
	/// Arg4.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// For example, a remaining index of 3 yields Arg3. An index of 7 falls to default, becomes
		// 2 and returns null, which leaves the remainder for any caller that continues the lookup
		// past these five.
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
	/// Display name shared by every arity in this file.
	/// </summary>
	public override string NodeName => "Async Method Proxy";

	/// <summary>
	/// Base members are set up first, then the argument references in argument order, so each Arg
	/// field is non-null once this runs.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
	}

	/// <summary>
	/// Maps a flat index to a sync member. Indices 0 to 4 are the inherited persistent,
	/// updateOrder, EnabledField, Next and Method, and 5 to 9 are Arg0 to Arg4, so argument k sits
	/// at k + 5. Any other index, such as 10 or -1, throws ArgumentOutOfRangeException.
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
	/// Static factory that hides the base one and returns this exact closed generic type.
	/// </summary>
	public new static AsyncMethodProxy_0005<T0, T1, T2, T3, T4> __New()
	{
		return new AsyncMethodProxy_0005<T0, T1, T2, T3, T4>();
	}
}
/// <summary>
/// Six-argument variant. T0 and T2 stay object outputs, while T1 and T3 to T5 are value outputs;
/// every member mirrors the five-argument class with one more argument.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Type012345678)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	/// <summary>
	/// Extra value input for T5, the only argument this class adds over the five-argument layout.
	/// </summary>
	public SyncRef<INodeValueOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// As before, the node is stored first and then cast, so a mismatched N gives null while
		// the binding remains.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5>());
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six argument inputs follow the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	/// <summary>
	/// Same two-stage lookup as the five-argument class, with local positions 0 to 5 mapping to
	/// Arg0 to Arg5.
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
			// Past Arg5 the remainder drops by six; for example, 8 becomes 2 and null is returned.
			index -= 6;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Arguments occupy indices 5 to 10 here, so Arg5 is at 10 and index 11 throws.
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
	/// Factory for the six-argument closed type.
	/// </summary>
	public new static AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5>();
	}
}
/// <summary>
/// Seven-argument variant, with T0 and T2 as object outputs and T1 and T3 to T6 as value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Type012345678)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	/// <summary>
	/// Last input of this arity, at sync member index 11 and local input position 6.
	/// </summary>
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Store-then-cast order again: a wrong N returns null but still blocks further Instantiate
		// calls until ClearInstance.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6>());
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Base inputs plus seven arguments.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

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
			// Positions from 7 upward are shifted down by seven and yield null; for example, 9
			// becomes 2.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 5 to 11 hold the arguments, and 12 or above throws.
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
	/// Factory for the seven-argument closed type.
	/// </summary>
	public new static AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Eight-argument variant, the widest in this file. T0 and T2 are object outputs and the other six
/// are value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Type012345678)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	/// <summary>
	/// Arg7 sits at sync member index 12, the highest index any class here accepts.
	/// </summary>
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// A mismatched N yields null here too, with TypedNodeInstance already assigned.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7>());
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Base inputs plus eight arguments.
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
			// For instance, a remaining index of 10 becomes 2 and returns null.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Arg0 to Arg7 map to 5 to 12; 13 throws ArgumentOutOfRangeException.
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
	/// Factory for the eight-argument closed type.
	/// </summary>
	public new static AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Three-argument proxy whose layout differs from the _0005 classes: here T0 is the unmanaged value
/// output, while T1 and T2 are object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Type012345678)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0006<T0, T1, T2> : DataModelAsyncMethodProxy<Func<T0, T1, T2, Task>> where T0 : unmanaged
{
	/// <summary>
	/// A value output, unlike Arg0 in the _0005 classes, because T0 is the constrained parameter
	/// here.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Created node is kept even when the cast to N fails and returns null.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2>());
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Only three argument inputs follow the base inputs, the fewest in this file.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;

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
			// Positions 3 and up shift down by three; for example, 5 becomes 2 and returns null.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Arguments sit at 5 to 7, and index 8 throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Factory for the three-argument closed type.
	/// </summary>
	public new static AsyncMethodProxy_0006<T0, T1, T2> __New()
	{
		return new AsyncMethodProxy_0006<T0, T1, T2>();
	}
}
/// <summary>
/// Four-argument variant of the _0006 layout: T0 and T3 are value outputs, and T1 and T2 are object
/// outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Type012345678)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0006<T0, T1, T2, T3> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task>> where T0 : unmanaged where T3 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	/// <summary>
	/// Value output because T3 carries the unmanaged constraint, while its neighbours Arg1 and Arg2
	/// do not.
	/// </summary>
	public SyncRef<INodeValueOutput<T3>> Arg3;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Same store-then-cast order: a wrong N returns null, and the stored node still blocks
		// re-instantiation.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3>());
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Base inputs plus four arguments.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;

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
		default:
			// Positions from 4 on shift down by four and return null; for example, 6 becomes 2.
			index -= 4;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Arg0 to Arg3 are at indices 5 to 8; anything else throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory hiding the base one, returning the four-argument closed type.
	/// </summary>
	public new static AsyncMethodProxy_0006<T0, T1, T2, T3> __New()
	{
		return new AsyncMethodProxy_0006<T0, T1, T2, T3>();
	}
}
