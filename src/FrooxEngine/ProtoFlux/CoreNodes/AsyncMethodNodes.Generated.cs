/*
 * Five data-model node classes each wrap a runtime async method proxy node of the same name and
 * type-parameter count, exposing one input reference per argument of a Task-returning delegate. An
 * argument whose type parameter is constrained to unmanaged is wired through an INodeValueOutput,
 * and every other argument through an INodeObjectOutput, so a change to the constraint list must
 * be matched by a change to the field types. Each class holds at most one typed runtime node:
 * Instantiate creates it, AssociateInstanceInternal adopts an existing one, and ClearInstance
 * drops it so Instantiate can run again. Inputs and sync members are reached by flat index, with
 * the inherited members counted first and the argument references appended after them.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Wraps an eight-argument async delegate: arguments 3, 5 and 7 are unmanaged and read from value
/// outputs, while arguments 0, 1, 2, 4 and 6 read from object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Node)]
public class AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T3 : unmanaged
	where T5 : unmanaged
	where T7 : unmanaged
{
	// Each ArgN references the output of another node that supplies argument N of the delegate,
	// and its output interface has to agree with the constraint on the matching type parameter.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	// Names the runtime class of the same name in the global FrooxEngine.ProtoFlux.CoreNodes
	// namespace. The global:: prefix is needed because inside this file's namespace a bare
	// FrooxEngine would resolve to the nested namespace instead.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7>);

	// Holds the runtime node this wrapper is bound to, or null when none is bound; NodeInstance
	// returns the same object untyped.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call while a node is still bound throws, so ClearInstance has to run before
		// instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = typedNodeInstance;
		// Because the cast uses as, asking for an N the node does not implement returns null, yet
		// TypedNodeInstance has already been set to the new node.
		return typedNodeInstance as N;
	}

	// Binds a node created elsewhere instead of making one. A node of any other type, including
	// this runtime class with different type arguments, causes an ArgumentException and leaves
	// TypedNodeInstance as it was.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		// Only the reference is dropped; nothing here disposes of the node or detaches it from
		// anything else.
		TypedNodeInstance = null;
	}

	// The eight added inputs must stay in step with the eight cases handled in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	// Resolves a flat input index by asking the base class first; only when the base returns null
	// is index treated as relative to the eight arguments here.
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
		// Past Arg7, index is reduced by 8 so that a class further down the chain sees a position
		// relative to its own inputs; for example 10 becomes 2 and null is returned.
		default:
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// The inherited members are set up before the argument references are created.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	// Fixed sync member layout: 0 to 4 are the inherited persistent, updateOrder, EnabledField,
	// Next and Method members, and 5 to 12 are Arg0 to Arg7. Any other index throws
	// ArgumentOutOfRangeException, and reordering the entries changes which member each index
	// names.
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

	// Static factory that returns a new, unbound wrapper; the runtime node still has to come from
	// Instantiate or AssociateInstanceInternal.
	public static AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}

/// <summary>
/// Seven-argument variant in which arguments 0, 1, 2 and 5 are unmanaged value inputs. It shares
/// its name with the eight-argument class below, and the two are told apart only by the number of
/// type parameters.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Node)]
public class AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T5 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	// Arg3 and Arg4 are object inputs here because T3 and T4 carry no unmanaged constraint.
	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// As in the other classes, a node that is already bound blocks a new one until
			// ClearInstance is called.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Rejects nodes of other types, including the eight-argument class that shares this name.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds seven argument inputs, one fewer than the eight-argument classes.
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
		// An index past Arg6 is reduced by 7 before null is returned; for example 9 becomes 2.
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
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	// Same layout as the eight-argument form but ends at 11 => Arg6, so index 12 throws here.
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

	// Returns a new wrapper with no runtime node bound.
	public static AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6>();
	}
}

/// <summary>
/// Extends the seven-argument layout with an Arg7 that is also unmanaged, so T0, T1, T2, T5 and T7
/// use value outputs and T3, T4 and T6 use object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Node)]
public class AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T5 : unmanaged
	where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	// The extra argument is the only field this class adds beyond the seven-argument form.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance throws InvalidOperationException.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern match requires all eight type arguments to match exactly.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The count grows by eight, which must match the eight cases in GetInputInternal.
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
		// Beyond Arg7 the index is reduced by 8; for example 11 becomes 3, and null is returned.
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
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 5 to 12 map to Arg0 to Arg7 after the five inherited members, and anything else
		// throws.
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

	// Creates an unbound wrapper.
	public static AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0058<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}

/// <summary>
/// Seven-argument variant in which only arguments 1, 2 and 5 are unmanaged value inputs, while T0
/// differs from the other seven-argument class by being an object input.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Node)]
public class AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
	where T1 : unmanaged
	where T2 : unmanaged
	where T5 : unmanaged
{
	// Arg0 uses an object output because T0 carries no unmanaged constraint.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a node is still bound, which keeps one runtime node per wrapper.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type, such as the other seven-argument class, is rejected.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds seven argument inputs on top of the inherited ones.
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
		// An index past Arg6 is reduced by 7; for example 8 becomes 1, and null is returned.
		default:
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
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are the inherited members and 5 to 11 are Arg0 to Arg6; any other index
		// throws.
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

	// Creates an unbound wrapper.
	public static AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6>();
	}
}

/// <summary>
/// Adds an unmanaged Arg7 to the 0059 layout, so T1, T2, T5 and T7 use value outputs and the other
/// parameters use object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Node)]
public class AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T1 : unmanaged
	where T2 : unmanaged
	where T5 : unmanaged
	where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	// Arg7 is the only field this class adds beyond the seven-argument 0059 form.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A second instantiation is refused until ClearInstance runs.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only this exact eight-parameter runtime type is accepted.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds eight argument inputs, which must stay in step with the switch in GetInputInternal.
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
		// Beyond Arg7 the index is reduced by 8; for example 12 becomes 4, and null is returned.
		default:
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
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The layout ends at 12 => Arg7, and any higher or negative index throws
		// ArgumentOutOfRangeException.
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

	// Returns a new wrapper with no runtime node bound.
	public static AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
