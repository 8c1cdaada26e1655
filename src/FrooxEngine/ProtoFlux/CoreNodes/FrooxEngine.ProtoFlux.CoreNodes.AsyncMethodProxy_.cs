/*
 * Wraps runtime async method proxy nodes from the global FrooxEngine.ProtoFlux.CoreNodes namespace
 * as data-model components, one class per mix of argument kinds and per arity of seven or eight.
 * Each class holds at most one typed runtime node. Instantiate creates it,
 * AssociateInstanceInternal attaches one made elsewhere, and ClearInstance releases it so another
 * can be created. Each argument is a SyncRef to an upstream output: an object output for an
 * unconstrained type parameter, a value output for one constrained to unmanaged. GetInputInternal
 * and GetSyncMember expose these references by index, with the base class's inputs and members
 * placed ahead of the arguments.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Registers the node under the object generic-types group and the given category path; each class
/// below carries the same two attributes.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	// T0 is unconstrained, so it binds to an object output; T1 to T5 carry unmanaged constraints
	// and bind to value outputs, and T6 is unconstrained again.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	// Names the runtime node type this component builds, which has the same name and type
	// arguments but lives in the global FrooxEngine.ProtoFlux.CoreNodes namespace rather than this
	// file's namespace.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6>);

	// Hides the base property with the exact runtime type; the private setter means only
	// Instantiate, AssociateInstanceInternal and ClearInstance change it.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	// Returns the same object as TypedNodeInstance, upcast, so it is null whenever no node is
	// held.
	public override INode NodeInstance => TypedNodeInstance;

	// Creates at most one runtime node per component; a second call before ClearInstance throws.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6>();
		// The node is stored before the cast, so it stays held even if the cast to N fails.
		TypedNodeInstance = asyncMethodProxy_;
		// The as cast yields null instead of throwing when the node is not an N, so a caller
		// asking for an unrelated type gets null while TypedNodeInstance is still set.
		return asyncMethodProxy_ as N;
	}

	// Unlike Instantiate, this does not check for an existing instance and simply replaces it when
	// the type matches.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A node of any other type, one with different type arguments, or null all fail the type
		// test and land here, leaving the current instance unchanged.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		// Dropping the reference is what lets Instantiate run again without throwing.
		TypedNodeInstance = null;
	}

	// One input per argument is added after the base's inputs; this count must stay in step with
	// the cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	// Resolves an input by a running index, and the base checks its own inputs first, so any
	// reference it returns wins.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		// At this point index counts only this class's arguments, 0 for Arg0 through 6 for Arg6.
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
		}
		// Past the last argument the seven are subtracted so a further lookup continues with the
		// remainder; for example a local index of 9 leaves 2 and null is returned.
		index -= 7;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	// Runs the base initialization first, then creates one empty reference per argument; the Arg
	// fields stay null until this runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	// Maps a flat member index to a member: 0 to 4 are the inherited persistent, updateOrder,
	// EnabledField, Next and Method, and the arguments follow from 5, so Arg6 is 11; any other
	// index throws.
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

	// Static factory for this component class, not for the runtime node, which Instantiate
	// creates.
	public static AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Same layout as the seven-argument class above, plus an eighth argument T7 that is constrained to
/// unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	// T7 is unmanaged, so the eighth argument binds to a value output.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already held, so callers must call ClearInstance before building a
	// replacement.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = asyncMethodProxy_;
		return asyncMethodProxy_ as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Requires all eight type arguments to match; a seven-argument node of the same name fails
		// this test.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs follow the base's, matching cases 0 to 7 below.
	public override int NodeInputCount => base.NodeInputCount + 8;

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
		}
		// An index past Arg7 is reduced by 8, so a local index of 10 becomes 2 and null is
		// returned.
		index -= 8;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base members are created before the eight argument references.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	// Same fixed order as above, with Arg7 added at 12; reordering these cases changes which
	// member each index returns.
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

	// Returns a new component with no runtime node yet.
	public static AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Swaps the first two argument kinds of AsyncMethodProxy_0041: T0 is unmanaged and binds to a
/// value output, T1 is unconstrained and binds to an object output, and T2 to T6 are unchanged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	// Value output, because T0 carries the unmanaged constraint in this class.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	// Object output, because T1 has no constraint in this class.
	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses to build a second node while one is held.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = asyncMethodProxy_;
		return asyncMethodProxy_ as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Replaces any held node when the type matches exactly.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven arguments, so seven inputs are added after the base's.
	public override int NodeInputCount => base.NodeInputCount + 7;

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
		}
		// Subtracts the seven arguments from an unmatched index before returning null, the same
		// convention as the other classes.
		index -= 7;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	// Argument members start at 5 after the five inherited members, ending with Arg6 at 11.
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

	public static AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Eight-argument form of AsyncMethodProxy_0042: T0 and T7 bind to value outputs, T1 and T6 to
/// object outputs, T2 to T5 to value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	// T7 is unmanaged here, so Arg7 is a value output.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws when a node is already held; ClearInstance must run first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = asyncMethodProxy_;
		return asyncMethodProxy_ as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node whose type arguments differ from this component's fails the match and the method
		// throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs, one per argument, kept in step with the switch below.
	public override int NodeInputCount => base.NodeInputCount + 8;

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
		}
		// An index beyond Arg7 loses 8 so the remainder can continue elsewhere, e.g. 8 becomes 0,
		// and null is returned.
		index -= 8;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	// Arg0 to Arg7 occupy 5 to 12 after the inherited members; other indices throw.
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

	public static AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Leaves T0 and T1 both unconstrained, so both bind to object outputs; T2 to T5 are unmanaged
/// value outputs and T6 is an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	// Both Arg0 and Arg1 are object outputs in this class.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node once; a held node makes this throw.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = asyncMethodProxy_;
		return asyncMethodProxy_ as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only an exact AsyncMethodProxy_0043 with the same seven type arguments is accepted.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs after the base's, matching cases 0 to 6.
	public override int NodeInputCount => base.NodeInputCount + 7;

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
		}
		// Reduces an unmatched index by seven, e.g. 7 becomes 0, before returning null.
		index -= 7;
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base initializes its members before the argument references are created.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	// Same index order as the other seven-argument classes: inherited members 0 to 4, then Arg0 to
	// Arg6 at 5 to 11.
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

	// Builds the component only; its runtime node comes from a later Instantiate or
	// AssociateInstanceInternal call.
	public static AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6>();
	}
}
