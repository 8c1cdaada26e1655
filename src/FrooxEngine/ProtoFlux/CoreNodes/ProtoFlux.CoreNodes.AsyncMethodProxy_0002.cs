/*
 * Wraps runtime Async Method Proxy nodes that call a Task-returning delegate of six, seven or
 * eight arguments, and gives each argument a synchronized reference to another node's output. Each
 * wrapper class either creates or adopts one runtime node of the matching type from
 * FrooxEngine.ProtoFlux.CoreNodes. It keeps that node in TypedNodeInstance until ClearInstance and
 * exposes it through NodeInstance. The argument references are built in InitializeSyncMembers
 * after the base members. They are then reached in two ways: as inputs counted after the base
 * inputs, or as sync members numbered after persistent, updateOrder, EnabledField, Next and
 * Method. Argument 1 is wired to an object output, and every other argument to a value output of
 * an unmanaged type.
 */
using System.Threading.Tasks;
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Six-argument form. The count of 6 in NodeInputCount, the GetInputInternal switch and the
/// GetSyncMember numbering must all agree with the Arg fields declared here.
/// </summary>
[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	/// <summary>
	/// An object output rather than a value output, matching that T1 is the only type parameter
	/// here without an unmanaged constraint.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	/// <summary>
	/// Names the runtime node class, which lives in FrooxEngine.ProtoFlux.CoreNodes rather than in
	/// this wrapper's FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes namespace, although both share
	/// the simple name.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5>);

	/// <summary>
	/// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance, so it is
	/// null whenever no runtime node is bound.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node may be created per wrapper, so a second call without ClearInstance
		// in between throws.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5> asyncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = asyncMethodProxy_;
		// The node is stored before the cast. If N is not a type the node converts to, the caller
		// gets null while TypedNodeInstance still holds the new node, and any later Instantiate
		// throws.
		return asyncMethodProxy_ as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Adopts an existing runtime node instead of creating one. Unlike Instantiate, it does not
		// check for a node that is already bound and simply replaces it.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5> asyncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5>;
		if (asyncMethodProxy_ != null)
		{
			TypedNodeInstance = asyncMethodProxy_;
			return;
		}
		// Reached for a null node as well as a node of another type, because the as-cast yields
		// null in both cases.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds six inputs on top of whatever the base reports, one for each Arg field.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base inputs are resolved first. Only when the base returns null does the switch read
		// index as relative to this class's own inputs, so that 0 here means Arg0.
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
		default:
			// Beyond this class's six inputs, six is subtracted so the caller sees how far past
			// them the index lies. For example, 7 left by the base becomes 1, and the method
			// returns null.
			index -= 6;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base members are created first and the argument references after them, and GetSyncMember
		// hands out both.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Fixed numbering: 0 to 4 are the base members and 5 to 10 are Arg0 to Arg5, so Arg3 is
		// index 8. Any index outside 0 to 10, including a negative one, throws. Inserting a member
		// here shifts every later index.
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Creates a fresh wrapper, not a runtime node; the runtime node comes later from Instantiate
	/// or AssociateInstanceInternal.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5>();
	}
}
/// <summary>
/// Seven-argument form with the same structure, adding Arg6 as one more value output.
/// </summary>
[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// As in the six-argument form, calling Instantiate again without ClearInstance throws.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = asyncMethodProxy_;
		return asyncMethodProxy_ as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Replaces any bound node without a check, and throws for null or for a node of another
		// type.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6>;
		if (asyncMethodProxy_ != null)
		{
			TypedNodeInstance = asyncMethodProxy_;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven inputs past the base count, Arg0 to Arg6.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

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
		default:
			// With seven inputs of its own, an index of 9 left by the base becomes 2, and the
			// method returns null.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Arg0 to Arg6 occupy indices 5 to 11, so 12 and above throw.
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a new wrapper with no runtime node bound.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Eight-argument form, the largest in this file. Arg7 extends the inputs to eight and the sync
/// members to index 12.
/// </summary>
[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance throws.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = asyncMethodProxy_;
		// Returns null for an N the node does not convert to, although the node is still stored.
		return asyncMethodProxy_ as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7>;
		if (asyncMethodProxy_ != null)
		{
			TypedNodeInstance = asyncMethodProxy_;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs past the base count.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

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
		default:
			// For example, 10 left by the base becomes 2.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Arg0 to Arg7 occupy indices 5 to 12, and 13 throws.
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a new wrapper with no runtime node bound.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
