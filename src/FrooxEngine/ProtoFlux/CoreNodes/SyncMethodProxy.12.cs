/*
 * Defines five generic data-model proxies for a runtime method-proxy node over an eight-argument
 * Action. Each proxy exposes the Action's arguments as eight synced references to node outputs.
 * The five classes differ only in which of the first three arguments read value outputs, which
 * pair with an unmanaged constraint, and which read object outputs. In every class Arg3, Arg4 and
 * Arg7 are object outputs and Arg5 and Arg6 are value outputs. Each proxy creates or adopts one
 * runtime node and keeps it in TypedNodeInstance until ClearInstance. It maps input and
 * sync-member indices to its base members first, then to Arg0 through Arg7 in order.
 */
using System;

using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// In this class T0, T1 and T2 are all unmanaged and read through value outputs. That gives five
/// value inputs (T0, T1, T2, T5, T6) and three object inputs (T3, T4, T7).
/// </summary>
[GenericTypesAttribute(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0098<T0,T1,T2,T3,T4,T5,T6,T7> : DataModelMethodProxy<Action<T0,T1,T2,T3,T4,T5,T6,T7>> where T0: unmanaged where T1: unmanaged where T2: unmanaged where T5: unmanaged where T6: unmanaged
{
	/// <summary>
	/// Arg0 to Arg7 reference the outputs that feed the eight Action arguments, in argument order.
	/// GetInputInternal, InitializeSyncMembers and GetSyncMember all follow this same order.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	public override Type NodeType
	{
		get
		{
			// The returned type shares this class's name but lives in the global
			// FrooxEngine.ProtoFlux.CoreNodes namespace, not in this file's namespace. It is the
			// runtime node type that Instantiate creates and AssociateInstanceInternal accepts.
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0098<T0,T1,T2,T3,T4,T5,T6,T7>);
		}
	}
	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	/// ClearInstance. NodeInstance returns this same object typed as INode.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0098<T0,T1,T2,T3,T4,T5,T6,T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	/// <summary>
	/// Creates the runtime node only once: a second call without ClearInstance in between throws
	/// InvalidOperationException. The node is stored before the as cast to N, so it stays recorded
	/// even when the cast yields null for an N the node does not convert to.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0098<T0,T1,T2,T3,T4,T5,T6,T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0098<T0,T1,T2,T3,T4,T5,T6,T7>();
		TypedNodeInstance = node;
		return node as N;
	}
	/// <summary>
	/// Unlike Instantiate, this adopts an existing node and replaces any instance already held,
	/// with no check. A node of any other type throws ArgumentException naming the expected runtime
	/// type.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0098<T0,T1,T2,T3,T4,T5,T6,T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0098<T0,T1,T2,T3,T4,T5,T6,T7>));
	}
	/// <summary>
	/// Only drops the reference to the node. Afterwards NodeInstance is null and Instantiate may
	/// run again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			// Adds the eight Arg references to the base's input count. This number must match the
			// eight cases handled in GetInputInternal.
			return base.NodeInputCount + 8;
		}
	}
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base takes index by reference and resolves it first. A non-null result means the
		// index named one of the base's own inputs.
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
		}
		// From here, index counts from Arg0: 0 gives Arg0 and 7 gives Arg7.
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
			// An index beyond this class's eight inputs is reduced by eight and null is returned,
			// so a caller can resolve the remainder elsewhere. For example, a remaining index of
			// 10 becomes 2.
			index = index - 8;
			return null;
		}
	}
	public override string NodeName
	{
		get
		{
			return "Method Proxy";
		}
	}
	protected override void InitializeSyncMembers()
	{
		// Base members are set up first, then the eight references, each starting with no output
		// linked.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// Sync members follow one fixed sequence: persistent, updateOrder, EnabledField, Next and
		// Method at 0 to 4, then Arg0 to Arg7 at 5 to 12. So index 7 yields Arg2. Any other index,
		// including a negative one, throws ArgumentOutOfRangeException, so a new member needs its
		// own case here.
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
	/// <summary>
	/// Static factory for this proxy class itself, not for the runtime node that Instantiate makes.
	/// </summary>
	public static SyncMethodProxy_0098<T0,T1,T2,T3,T4,T5,T6,T7> __New()
	{
		return new SyncMethodProxy_0098<T0,T1,T2,T3,T4,T5,T6,T7>();
	}
}

/// <summary>
/// Same layout as the class above, except T0 has no unmanaged constraint and Arg0 reads an object
/// output. That leaves four value inputs (T1, T2, T5, T6) and four object inputs.
/// </summary>
[GenericTypesAttribute(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0099<T0,T1,T2,T3,T4,T5,T6,T7> : DataModelMethodProxy<Action<T0,T1,T2,T3,T4,T5,T6,T7>> where T1: unmanaged where T2: unmanaged where T5: unmanaged where T6: unmanaged
{
	/// <summary>
	/// Arg0 is an object output here, matching T0's lack of an unmanaged constraint.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	public override Type NodeType
	{
		get
		{
			// Names the same-named runtime node in global FrooxEngine.ProtoFlux.CoreNodes, with
			// this class's eight type arguments.
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0099<T0,T1,T2,T3,T4,T5,T6,T7>);
		}
	}
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0099<T0,T1,T2,T3,T4,T5,T6,T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	public override N Instantiate<N>()
	{
		// Guards against a second instantiation; ClearInstance has to run before another call
		// succeeds.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0099<T0,T1,T2,T3,T4,T5,T6,T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0099<T0,T1,T2,T3,T4,T5,T6,T7>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The type pattern matches only the runtime node built with these same eight type
		// arguments. A node closed over other arguments falls through to the exception.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0099<T0,T1,T2,T3,T4,T5,T6,T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0099<T0,T1,T2,T3,T4,T5,T6,T7>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			// The eight added here match the eight cases in GetInputInternal below.
			return base.NodeInputCount + 8;
		}
	}
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
		}
		// Indices 0 to 7 here are local to this class, because the base has already handled its
		// own inputs.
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
			// Example: a remaining index of 8 becomes 0 and null is returned.
			index = index - 8;
			return null;
		}
	}
	public override string NodeName
	{
		get
		{
			return "Method Proxy";
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Object output for T0, where the previous class uses a value output. Keep this in step
		// with the field's declared type.
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// Index 5 returns Arg0, the first argument reference after the five base members.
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
	/// <summary>
	/// Returns a new proxy that holds no runtime node until Instantiate or
	/// AssociateInstanceInternal runs.
	/// </summary>
	public static SyncMethodProxy_0099<T0,T1,T2,T3,T4,T5,T6,T7> __New()
	{
		return new SyncMethodProxy_0099<T0,T1,T2,T3,T4,T5,T6,T7>();
	}
}

/// <summary>
/// In this class T1 is the unconstrained argument: Arg1 reads an object output, while T0 and T2
/// stay unmanaged value inputs.
/// </summary>
[GenericTypesAttribute(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_009A<T0,T1,T2,T3,T4,T5,T6,T7> : DataModelMethodProxy<Action<T0,T1,T2,T3,T4,T5,T6,T7>> where T0: unmanaged where T2: unmanaged where T5: unmanaged where T6: unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	/// <summary>
	/// Arg1 is the only object output among the first three arguments in this class.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	public override Type NodeType
	{
		get
		{
			// Runtime node type with the same name and type arguments, taken from the global
			// CoreNodes namespace.
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009A<T0,T1,T2,T3,T4,T5,T6,T7>);
		}
	}
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009A<T0,T1,T2,T3,T4,T5,T6,T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	public override N Instantiate<N>()
	{
		// Throws if a node is already held, whether it came from an earlier Instantiate or from
		// AssociateInstanceInternal.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009A<T0,T1,T2,T3,T4,T5,T6,T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009A<T0,T1,T2,T3,T4,T5,T6,T7>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Any earlier instance is replaced without complaint when the types match.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009A<T0,T1,T2,T3,T4,T5,T6,T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009A<T0,T1,T2,T3,T4,T5,T6,T7>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			// Base inputs plus eight; GetInputInternal resolves exactly those eight.
			return base.NodeInputCount + 8;
		}
	}
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base runs first and may change index through the ref parameter before the switch
		// reads it.
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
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
		default:
			// Out-of-range indices are shifted down by eight and null is returned; for example, 9
			// becomes 1.
			index = index - 8;
			return null;
		}
	}
	public override string NodeName
	{
		get
		{
			return "Method Proxy";
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		// Arg1 is created as an object-output reference, matching its field type.
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// Same fixed order as the other classes; for example, index 6 returns Arg1, the
		// object-output reference in this class.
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
	/// <summary>
	/// Creates the proxy only, with TypedNodeInstance still null.
	/// </summary>
	public static SyncMethodProxy_009A<T0,T1,T2,T3,T4,T5,T6,T7> __New()
	{
		return new SyncMethodProxy_009A<T0,T1,T2,T3,T4,T5,T6,T7>();
	}
}

/// <summary>
/// Here T0 and T1 are both unconstrained, so Arg0 and Arg1 read object outputs. Only Arg2, Arg5 and
/// Arg6 are value inputs, giving three value inputs and five object inputs, the most object inputs
/// of any class shown.
/// </summary>
[GenericTypesAttribute(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_009B<T0,T1,T2,T3,T4,T5,T6,T7> : DataModelMethodProxy<Action<T0,T1,T2,T3,T4,T5,T6,T7>> where T2: unmanaged where T5: unmanaged where T6: unmanaged
{
	/// <summary>
	/// Arg0 and Arg1 both take object outputs; Arg2 is the first value output.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	public override Type NodeType
	{
		get
		{
			// The runtime node type from the global CoreNodes namespace, closed over the same type
			// arguments as this proxy.
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009B<T0,T1,T2,T3,T4,T5,T6,T7>);
		}
	}
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009B<T0,T1,T2,T3,T4,T5,T6,T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	public override N Instantiate<N>()
	{
		// A held instance blocks re-creation until ClearInstance resets it.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009B<T0,T1,T2,T3,T4,T5,T6,T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009B<T0,T1,T2,T3,T4,T5,T6,T7>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009B<T0,T1,T2,T3,T4,T5,T6,T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// The message includes the expected runtime type so that a mismatched node can be
		// identified.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009B<T0,T1,T2,T3,T4,T5,T6,T7>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			// Keep this count equal to the number of Arg cases in GetInputInternal.
			return base.NodeInputCount + 8;
		}
	}
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Indices that belong to the base return here before the local switch runs.
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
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
		default:
			// Past Arg7 the index is reduced by eight; for example, 15 becomes 7, and null is
			// returned.
			index = index - 8;
			return null;
		}
	}
	public override string NodeName
	{
		get
		{
			return "Method Proxy";
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Object-output references for Arg0 and Arg1, matching their field types.
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// Index 12 returns Arg7, the last member; index 13 throws ArgumentOutOfRangeException.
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
	/// <summary>
	/// Factory for the proxy class, separate from the runtime node.
	/// </summary>
	public static SyncMethodProxy_009B<T0,T1,T2,T3,T4,T5,T6,T7> __New()
	{
		return new SyncMethodProxy_009B<T0,T1,T2,T3,T4,T5,T6,T7>();
	}
}

/// <summary>
/// In this class T0 and T1 are unmanaged value inputs, and T2 is unconstrained, with Arg2 reading
/// an object output. That gives four object inputs (T2, T3, T4, T7).
/// </summary>
[GenericTypesAttribute(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_009C<T0,T1,T2,T3,T4,T5,T6,T7> : DataModelMethodProxy<Action<T0,T1,T2,T3,T4,T5,T6,T7>> where T0: unmanaged where T1: unmanaged where T5: unmanaged where T6: unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	/// <summary>
	/// Arg2 is an object output here, the only class shown where the third argument is not a value
	/// output.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	public override Type NodeType
	{
		get
		{
			// Runtime node type matching this proxy's name and type arguments.
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009C<T0,T1,T2,T3,T4,T5,T6,T7>);
		}
	}
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009C<T0,T1,T2,T3,T4,T5,T6,T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	public override N Instantiate<N>()
	{
		// Second instantiation fails until ClearInstance has run.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009C<T0,T1,T2,T3,T4,T5,T6,T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009C<T0,T1,T2,T3,T4,T5,T6,T7>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts only the runtime node closed over the same type arguments.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009C<T0,T1,T2,T3,T4,T5,T6,T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009C<T0,T1,T2,T3,T4,T5,T6,T7>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			// Eight inputs added, one for each Arg field.
			return base.NodeInputCount + 8;
		}
	}
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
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
		default:
			// The remainder beyond eight is passed back through index with a null result; for
			// example, 11 becomes 3.
			index = index - 8;
			return null;
		}
	}
	public override string NodeName
	{
		get
		{
			return "Method Proxy";
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		// Arg2 is created with an object-output reference, matching its field type.
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// Index 7 maps to Arg2, the object-output argument in this class.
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
	/// <summary>
	/// Returns a new, uninstantiated proxy of this class.
	/// </summary>
	public static SyncMethodProxy_009C<T0,T1,T2,T3,T4,T5,T6,T7> __New()
	{
		return new SyncMethodProxy_009C<T0,T1,T2,T3,T4,T5,T6,T7>();
	}
}
