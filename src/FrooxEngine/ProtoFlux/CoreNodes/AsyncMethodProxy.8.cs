/*
 * Declares five generic data-model wrappers. Each one pairs a runtime async method proxy node of
 * the same generic shape with synced argument references whose types follow a Task-returning
 * delegate of six to eight parameters. Each wrapper either creates its runtime node once through
 * Instantiate or binds an existing one through AssociateInstanceInternal, and holds it in
 * TypedNodeInstance until ClearInstance drops it. Input lookup asks the base class first and then
 * this class's Arg fields, passing one running index along the chain. Parameters constrained to
 * unmanaged are wired to value outputs and the rest to object outputs, and GetSyncMember lists the
 * inherited members ahead of the arguments in a fixed order.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using SkyFrost.Base.Models;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Wrapper for a delegate of eight arguments: T0, T4, T6 and T7 are unmanaged and are read from
/// value outputs, while T1, T2, T3 and T5 are read from object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ValueType | GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	// Each ArgN reference points at the node output that feeds the Nth delegate parameter, so its
	// type argument matches TN.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	// Names the runtime node class, not this wrapper. The global qualifier is needed because,
	// inside this namespace, the name FrooxEngine would otherwise resolve to the enclosing
	// FrooxEngine.FrooxEngine namespace.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7>);

	// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	// ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7>? TypedNodeInstance { get; private set; }

	// Exposes the same object untyped, so the base class sees exactly what TypedNodeInstance
	// holds.
	public override INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node is allowed per wrapper: a second call without ClearInstance in
		// between throws instead of replacing the first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7>();
		// The instance is stored before the cast, so the wrapper keeps it even when N does not
		// match and the cast returns null.
		TypedNodeInstance = asyncMethodProxy;
		return asyncMethodProxy as N;
	}

	// Binds a node created elsewhere; unlike Instantiate, it overwrites any current instance
	// without checking.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A null node fails the pattern test too and ends up here, as does a node with a different
		// generic shape or arity.
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds the eight argument inputs after however many the base class reports; this count and the
	// cases in GetInputInternal have to stay in step.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class gets the first chance. When it returns null, index is treated as relative
		// to this class's inputs, by the same convention this method's default branch keeps for
		// whatever follows it.
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		// Example: a local index of 3 returns Arg3, while a local index of 10 falls to the default
		// branch, which leaves 2 in index and returns null.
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
			// Subtracting the eight slots used here keeps the shared index right for a caller that
			// continues past these inputs.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	// Creates a fresh SyncRef for each argument after the base members. A field left unassigned
	// here would be null when GetSyncMember or GetInputInternal hands it out.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	// Indices 0 to 4 are the inherited members and 5 to 12 are Arg0 to Arg7. Inserting a member
	// shifts every later index, and any index outside 0 to 12 throws.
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

	// Static factory that returns a new wrapper through the parameterless constructor; no runtime
	// node exists until Instantiate runs.
	public static AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Seven-argument form: T0, T4 and T6 are unmanaged and are read from value outputs, while T1, T2,
/// T3 and T5 come from object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ValueType | GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	// Refers to the seven-parameter runtime node, which C# tells apart from the eight-parameter
	// class of the same name by arity.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Same single-instance rule as the eight-argument wrapper: call ClearInstance before
		// instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = asyncMethodProxy;
		return asyncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The test needs exactly these seven type arguments, so an eight-argument node fails it
		// and throws below.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven inputs follow the base inputs, matching cases 0 to 6 below.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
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
			// Example: a local index of 9 is past Arg6, so 2 is left in index and null is
			// returned.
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
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	// Same layout as the eight-argument wrapper without Arg7, so valid indices run from 0 to 11.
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

	// Creates the wrapper only; Instantiate or AssociateInstanceInternal still has to supply the
	// runtime node.
	public static AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Six-argument wrapper in which T0 comes from an object output; only T4 is constrained to
/// unmanaged and wired to a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ValueType | GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>> where T4 : unmanaged
{
	// Unlike the AsyncMethodProxy_002E wrappers, Arg0 here references an object output.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	// Creates the six-argument runtime node and records it, refusing if one is already held.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = asyncMethodProxy;
		return asyncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts only a node with these six type arguments; anything else, null included, throws
		// below.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six inputs follow the base inputs, and Arg0 through Arg5 answer local indices 0 to 5.
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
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
			// Example: local index 6 is the first one past Arg5, so index becomes 0 for the next
			// handler.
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
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		// Arg4 is the only value-output reference in this wrapper, matching the single unmanaged
		// constraint on T4.
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}

	// Indices 5 to 10 map to Arg0 to Arg5, and 11 or above throws.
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

	public static AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5>();
	}
}
/// <summary>
/// Seven-argument form of AsyncMethodProxy_002F: T4 and T6 are unmanaged value inputs, and the
/// other five come from object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ValueType | GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T4 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws rather than replacing an existing node, so ClearInstance has to come first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = asyncMethodProxy;
		return asyncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The type test compares all seven type arguments; a six- or eight-argument node fails and
		// throws below.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs are appended after the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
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
			// Seven slots are used here, so a local index of 7 leaves 0 and one of 10 leaves 3.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		// T6 is unmanaged, so Arg6 references a value output.
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	// Valid indices run from 0 to 11, with Arg6 at 11.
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

	// Returns an uninitialized wrapper with no runtime node attached.
	public static AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Eight-argument form of AsyncMethodProxy_002F: T4, T6 and T7 are unmanaged value inputs, while
/// T0, T1, T2, T3 and T5 come from object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ValueType | GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	// Arg7 feeds the last delegate parameter and is the highest input slot this wrapper adds.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call throws until ClearInstance resets the stored node to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = asyncMethodProxy;
		return asyncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A null node, or one of another generic shape, fails this test and throws below, leaving
		// any current instance in place.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs follow the base inputs, matching cases 0 to 7.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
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
			// Example: with a local index of 8, no case matches, so index becomes 0 and null tells
			// the caller the slot lies beyond these inputs.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base members are set up before the eight argument references, and GetSyncMember
		// lists them in that same order.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	// Arg7 sits at index 12, and indices past it or below 0 throw ArgumentOutOfRangeException.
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

	// Plain construction only; the Arg references are filled in by InitializeSyncMembers, not
	// here.
	public static AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
