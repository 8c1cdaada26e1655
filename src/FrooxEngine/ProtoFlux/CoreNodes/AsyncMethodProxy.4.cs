/*
 * Defines five data-model wrappers: two generic arities of AsyncMethodProxy_0013 and three of
 * AsyncMethodProxy_0014. Each derives from DataModelAsyncMethodProxy over a Task-returning Func
 * and is paired with the runtime node class of the same name and arity in
 * FrooxEngine.ProtoFlux.CoreNodes. Each wrapper holds one SyncRef per Func parameter: a
 * value-output reference where the type parameter is constrained to unmanaged, and an
 * object-output reference otherwise. A wrapper either creates its runtime node in Instantiate or
 * adopts one in AssociateInstanceInternal, and holds it in TypedNodeInstance until ClearInstance.
 * It exposes its argument references by input index and by sync-member index, always after the
 * base class's own entries.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument form of AsyncMethodProxy_0013. T0, T1 and T4 are unconstrained and are read
/// through object outputs. T2, T3, T5 and T6 are unmanaged and are read through value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T2: unmanaged where T3: unmanaged where T5: unmanaged where T6: unmanaged
{
	// Source of the Func's first parameter; it is an object output because T0 carries no unmanaged
	// constraint.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	// Source of the third parameter; it is a value output, matching the unmanaged constraint on
	// T2.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	// Reports the runtime node class, not this wrapper. That class lives in
	// FrooxEngine.ProtoFlux.CoreNodes, while this file declares
	// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, and the global-qualified names keep the two
	// identically named types apart.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6>);

	// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	// ClearInstance. NodeInstance hands out this same object typed as INode.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// One runtime node per wrapper. A second call without ClearInstance in between throws
		// InvalidOperationException rather than replacing the stored node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = instance;
		// The node is stored before the cast. If N is not a type the node converts to, the caller
		// receives null, but TypedNodeInstance still holds the new node, so the next call throws.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Matches only nodes of the runtime class with these same seven type arguments. Anything
		// else throws ArgumentException and leaves TypedNodeInstance as it was.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		// Only drops the reference held here; this makes Instantiate usable again.
		TypedNodeInstance = null;
	}

	// Adds seven inputs to the base class's count, one per case that GetInputInternal answers
	// after the base.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs take precedence; the arguments are consulted only when the base returns
		// null.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Here the index counts from the first argument. The default branch keeps this convention
		// for anything chained afterwards: index 3 returns Arg3, while index 9 is reduced by seven
		// to 2 and null is returned.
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

	// Sets no fields; the argument references are created in InitializeSyncMembers.
	public AsyncMethodProxy_0013()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are created first and the arguments follow in declaration order, which is
		// the order GetSyncMember numbers them.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are the inherited members and 5 to 11 are the seven arguments, twelve in
		// all. For example, Arg4 is index 9: five inherited members plus its own position 4. Any
		// other index throws ArgumentOutOfRangeException.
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
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory for a bare wrapper; no runtime node is created or attached.
	public static AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Eight-argument form of AsyncMethodProxy_0013. It has the same parameter split as the
/// seven-argument class, plus a trailing unmanaged T7.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T2: unmanaged where T3: unmanaged where T5: unmanaged where T6: unmanaged where T7: unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	// Source of the eighth parameter; it is a value output because T7 is constrained to unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	// Points at the eight-parameter runtime class. A wrapper of this arity cannot be paired with
	// the seven-parameter node.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Repeated instantiation is refused exactly as in the seven-argument form; call
			// ClearInstance first.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A seven-argument AsyncMethodProxy_0013 node fails this test, because the type argument
		// lists differ in length.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight argument inputs after the base class's inputs.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// With eight arguments, index 7 returns Arg7, and index 10 falls to the default branch,
		// which leaves it at 2.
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

	public AsyncMethodProxy_0013()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Order matters here: GetSyncMember numbers Arg0 through Arg7 after the inherited members.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Thirteen members: 0 to 4 are inherited, and 5 to 12 cover Arg0 through Arg7, so Arg7 is
		// index 12 and index 13 throws.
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
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Returns an unattached wrapper; TypedNodeInstance stays null until Instantiate or
	// AssociateInstanceInternal runs.
	public static AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Five-argument form of AsyncMethodProxy_0014, with a different split from AsyncMethodProxy_0013.
/// T0, T1 and T3 are unmanaged value outputs, while T2 and T4 are object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0014<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task>> where T0: unmanaged where T1: unmanaged where T3: unmanaged
{
	// Unlike AsyncMethodProxy_0013, the first parameter here is read through a value output,
	// because T0 is unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	// Object output for the unconstrained T2.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	// The runtime class is AsyncMethodProxy_0014 with the same five type arguments as this
	// wrapper.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A node already created or adopted blocks a second Instantiate until ClearInstance runs.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4>();
		TypedNodeInstance = instance;
		// The stored node is kept even when the cast to N yields null.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only the five-argument AsyncMethodProxy_0014 runtime node with matching type arguments
		// is accepted.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Five argument inputs on top of the base count.
	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 4 returns Arg4, and index 6 is reduced by five to 1 before null is returned.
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

	public AsyncMethodProxy_0014()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Initialising the base first keeps the inherited members at sync indices 0 to 4.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Ten members: 0 to 4 are inherited and 5 to 9 are Arg0 through Arg4, so Arg2 sits at
		// index 7.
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
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Plain factory with no node attached.
	public static AsyncMethodProxy_0014<T0, T1, T2, T3, T4> __New()
	{
		return new AsyncMethodProxy_0014<T0, T1, T2, T3, T4>();
	}
}
/// <summary>
/// Six-argument form of AsyncMethodProxy_0014. It has the five-argument layout plus an unmanaged T5
/// read through a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>> where T0: unmanaged where T1: unmanaged where T3: unmanaged where T5: unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	// Value output for the sixth parameter; T5 is unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// The guard only tests whether a node is stored, not which kind; any node set by
		// AssociateInstanceInternal blocks this too.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Creates the six-parameter runtime node and records it before returning it.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The runtime node must carry the same six type arguments; otherwise an ArgumentException
		// names the expected type.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six inputs beyond the base count, kept in step with the six switch cases below.
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 5 returns Arg5, and index 8 becomes 2 before null is returned.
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

	public AsyncMethodProxy_0014()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Arguments are created after the base members and in declaration order, matching the
		// numbering in GetSyncMember.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Eleven members: 0 to 4 are inherited and 5 to 10 cover Arg0 through Arg5, so Arg5 is at
		// index 10 and index 11 throws.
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
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Returns a new wrapper without a runtime node.
	public static AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5>();
	}
}
/// <summary>
/// Seven-argument form of AsyncMethodProxy_0014. T0, T1, T3, T5 and T6 are unmanaged value outputs
/// and T2 and T4 are object outputs, which differs from the seven-argument AsyncMethodProxy_0013
/// split.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T0: unmanaged where T1: unmanaged where T3: unmanaged where T5: unmanaged where T6: unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	// Value output for the seventh parameter; T6 is unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	// Paired with the seven-parameter AsyncMethodProxy_0014 runtime node, not the
	// AsyncMethodProxy_0013 node that has the same number of type parameters.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Thrown when a node is already held; ClearInstance resets this state.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// An AsyncMethodProxy_0013 node with seven type arguments does not match here, so it
		// throws ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs after the base class's inputs.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 6 returns Arg6, and index 7 is reduced to 0 with null returned, so the next
		// handler in the chain would begin at its own first input.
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

	public AsyncMethodProxy_0014()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members first, then Arg0 through Arg6, the order GetSyncMember relies on.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Twelve members: 0 to 4 are inherited and 5 to 11 are the arguments, so Arg6 is index 11
		// and any index outside 0 to 11 throws.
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
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory for a fresh wrapper with no runtime node attached.
	public static AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0014<T0, T1, T2, T3, T4, T5, T6>();
	}
}
