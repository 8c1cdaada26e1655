/*
 * Five generic data-model node classes each wrap a runtime async method proxy node whose delegate
 * is a Task-returning Func taking seven or eight arguments. Each class keeps one synced reference
 * per argument. The reference is typed as a value output when that type parameter is constrained
 * to unmanaged, and as an object output otherwise. A runtime node is either created by Instantiate
 * or bound by AssociateInstanceInternal, and both store it in TypedNodeInstance. ClearInstance
 * drops the stored node so that another can be made. Input lookup and sync-member lookup list the
 * base members first and then this class's arguments, in argument order.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
/// <summary>
/// Wraps the eight-argument runtime node. T0, T1 and T6 travel through object outputs, while T2 to
/// T5 and T7, which must be unmanaged, travel through value outputs.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0043<T0,T1,T2,T3,T4,T5,T6,T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0,T1,T2,T3,T4,T5,T6,T7,global::System.Threading.Tasks.Task>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7>);
		}
	}
	// Reference to the output that supplies the first delegate argument. It is an object output
	// because T0 carries no unmanaged constraint.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	// Value output because T2 is constrained to unmanaged. The same split decides the output kind
	// of every Arg field in these classes.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	// Holds the runtime node once Instantiate or AssociateInstanceInternal has run. It is null
	// before that and after ClearInstance, and only this class can set it.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
	{
		get;
		private set;
	}
	// Untyped view of TypedNodeInstance for callers that handle any node kind. It is null whenever
	// no runtime node is held.
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	// Creates the runtime node only while none is held; a second call throws until ClearInstance
	// resets the property. The node is recorded before the cast, so if N is not a type the node
	// converts to, the caller receives null while TypedNodeInstance still holds the new node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7> __node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = __node;
		return __node as N;
	}
	// Binds a runtime node built elsewhere. The pattern match accepts only a node of the
	// eight-argument runtime type with these type arguments. A null node or one of any other type
	// raises ArgumentException and leaves the held instance unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7> __node)
		{
			TypedNodeInstance = __node;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7>).ToString());
		}
	}
	// Forgets the runtime node so that Instantiate may run again. The wrapper's synced Arg
	// references are untouched.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Adds one input per delegate argument to the base count. With eight arguments, a base count
	// of 2 would give 10.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 8;
		}
	}
	// Resolves a flat input index. The base class is asked first with the same index passed by
	// reference, and a non-null answer means the index fell within the base range.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef __result = base.GetInputInternal(ref index);
		if (__result != null)
		{
			return __result;
		}
		// Here the index is matched as the base call left it, so 0 means Arg0; for example, 3
		// returns Arg3.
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
		// An index past this class's inputs is reduced by 8 and null is returned, so the caller
		// can see how far beyond this class the index reaches; for example, 10 leaves 2.
		default:
			index -= 8;
			break;
		}
		return null;
	}
	public override string NodeName
	{
		get
		{
			return "Async Method Proxy";
		}
	}
	// Base members are created first, then one SyncRef per argument. GetSyncMember and
	// GetInputInternal return these fields, so they yield null references until this has run.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}
	// Fixed sync-member numbering: 0 to 4 are the base members persistent, updateOrder,
	// EnabledField, Next and Method, and 5 to 12 map to Arg0 to Arg7, so 7 returns Arg2. Any other
	// index, including a negative one, throws ArgumentOutOfRangeException. Adding a field here
	// means renumbering every later case.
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}
	// Static factory that returns a new wrapper without calling Instantiate, so TypedNodeInstance
	// starts null.
	public static AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Seven-argument form in which T0, T1 and T3 to T5 are unmanaged and read through value outputs,
/// while T2 and T6 come from object outputs.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0044<T0,T1,T2,T3,T4,T5,T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0,T1,T2,T3,T4,T5,T6,global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6>);
		}
	}
	// The first argument arrives from a value output here, unlike the class above, because T0 is
	// constrained to unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	// T2 has no unmanaged constraint, so this input takes an object output.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	// Null until a runtime node is created or bound, and set back to null by ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	// Throws if a node is already held. Otherwise it creates and records a node before casting to
	// N, and the cast yields null for an incompatible N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6> __node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = __node;
		return __node as N;
	}
	// Rejects null and any node that is not the seven-argument runtime type with these type
	// arguments; a rejected node leaves TypedNodeInstance as it was.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6> __node)
		{
			TypedNodeInstance = __node;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6>).ToString());
		}
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Seven arguments, so seven inputs are added to the base count.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 7;
		}
	}
	// Base inputs are checked first. A null result means the index, as the base left it, belongs
	// to this class or lies beyond it.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef __result = base.GetInputInternal(ref index);
		if (__result != null)
		{
			return __result;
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
		// Past Arg6 the index drops by 7 and null is returned; for example, 9 becomes 2.
		default:
			index -= 7;
			break;
		}
		return null;
	}
	public override string NodeName
	{
		get
		{
			return "Async Method Proxy";
		}
	}
	// Creates the seven references after the base members, in the same order that GetSyncMember
	// numbers them.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}
	// The same five base members lead at 0 to 4, followed by Arg0 to Arg6 at 5 to 11. Index 12 and
	// above throw.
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}
	// Creates a wrapper with no runtime node yet; Instantiate or AssociateInstanceInternal must
	// follow before NodeInstance is non-null.
	public static AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Eight-argument counterpart of the class above. It has the same layout for T0 to T6, plus an
/// unmanaged T7 read through a value output.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0044<T0,T1,T2,T3,T4,T5,T6,T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0,T1,T2,T3,T4,T5,T6,T7,global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7>);
		}
	}
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	// Extra eighth input, a value output because T7 is constrained to unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	// Typed handle on the eight-argument runtime node; null when nothing is bound.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	// One runtime node per held instance: calling again without ClearInstance throws
	// InvalidOperationException.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7> __node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = __node;
		return __node as N;
	}
	// Only the eight-argument runtime node with matching type arguments is accepted, so the
	// seven-argument node of the same numbered family is rejected here.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7> __node)
		{
			TypedNodeInstance = __node;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7>).ToString());
		}
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Eight inputs are added on top of the base count.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 8;
		}
	}
	// Checks the base first, then maps the remaining index onto Arg0 to Arg7.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef __result = base.GetInputInternal(ref index);
		if (__result != null)
		{
			return __result;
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
		// An index of 8 or more is reduced by 8 before null is returned; for example, 8 becomes 0.
		default:
			index -= 8;
			break;
		}
		return null;
	}
	public override string NodeName
	{
		get
		{
			return "Async Method Proxy";
		}
	}
	// Eight references are built after the base members; Arg7 is the only one beyond the
	// seven-argument layout.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}
	// Arg7 sits at 12, one slot past the seven-argument class's last index, and 13 and above
	// throw.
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}
	// Returns a bare wrapper whose runtime node is still unset.
	public static AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Seven-argument form where only T1 and T3 to T5 are unmanaged, so T0, T2 and T6 come through
/// object outputs.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0045<T0,T1,T2,T3,T4,T5,T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0,T1,T2,T3,T4,T5,T6,global::System.Threading.Tasks.Task>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6>);
		}
	}
	// Object output, since T0 is unconstrained here, unlike in the classes just above.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	// T1 is unmanaged, so this input reads a value output.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	// Null until Instantiate or AssociateInstanceInternal stores a node.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	// Guards against a second runtime node while one is held, then stores and returns the new one
	// cast to N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6> __node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = __node;
		return __node as N;
	}
	// A null node fails the type test and throws ArgumentException, the same as a node of another
	// type.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6> __node)
		{
			TypedNodeInstance = __node;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6>).ToString());
		}
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Seven inputs follow whatever the base exposes.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 7;
		}
	}
	// The base gets first claim on the index; only a null answer lets this class's Arg0 to Arg6 be
	// considered.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef __result = base.GetInputInternal(ref index);
		if (__result != null)
		{
			return __result;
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
		// Beyond Arg6 the index is reduced by 7 and null is returned, so 7 becomes 0.
		default:
			index -= 7;
			break;
		}
		return null;
	}
	public override string NodeName
	{
		get
		{
			return "Async Method Proxy";
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}
	// Indexes 5 to 11 map to Arg0 to Arg6 after the five base members, and any other value throws.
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}
	// Factory for a wrapper with no runtime node.
	public static AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Eight-argument counterpart of the previous class, adding T7 as an unmanaged value input after
/// the same T0 to T6 layout.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0045<T0,T1,T2,T3,T4,T5,T6,T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0,T1,T2,T3,T4,T5,T6,T7,global::System.Threading.Tasks.Task>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7>);
		}
	}
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	// Eighth input, a value output because T7 is constrained to unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	// Typed runtime node, held only between instantiation or association and ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	// Throws when a node is already held; otherwise it creates the node, records it, and returns
	// it as N, or null if N does not fit.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7> __node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = __node;
		return __node as N;
	}
	// Accepts only the eight-argument runtime type with these type arguments and throws
	// ArgumentException for anything else.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7> __node)
		{
			TypedNodeInstance = __node;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7>).ToString());
		}
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Eight argument inputs are appended to the base count.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 8;
		}
	}
	// The base resolves its own indexes first; the remaining index selects Arg0 to Arg7.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef __result = base.GetInputInternal(ref index);
		if (__result != null)
		{
			return __result;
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
			// An index of 8 or more drops by 8 and null is returned; for example, 11 becomes 3.
			index -= 8;
			break;
		}
		return null;
	}
	public override string NodeName
	{
		get
		{
			return "Async Method Proxy";
		}
	}
	// Base members first, then the eight references in argument order, matching the numbering in
	// GetSyncMember.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}
	// 0 to 4 are the base members and 5 to 12 are Arg0 to Arg7, so 12 returns Arg7; every other
	// index throws ArgumentOutOfRangeException.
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}
	// Returns a new wrapper; its runtime node stays null until Instantiate or
	// AssociateInstanceInternal runs.
	public static AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
