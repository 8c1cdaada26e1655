/*
 * Binds five eight-argument "Method Proxy" node types to the data model, each class wrapping the
 * node of the same name in FrooxEngine.ProtoFlux.CoreNodes, which carries an Action<T0..T7>
 * delegate. The classes differ only in which arguments are constrained to unmanaged: those are
 * wired through INodeValueOutput references and the rest through INodeObjectOutput references. A
 * binding either creates its node with Instantiate or adopts one with AssociateInstanceInternal,
 * and holds it in TypedNodeInstance until ClearInstance. It exposes the eight argument references
 * twice: as node inputs placed after the base inputs, and as sync members 5 to 12 placed after the
 * five inherited members.
 */
using System;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Here T1, T2, T3 and T6 are unmanaged and feed from value outputs, while T0, T4, T5 and T7 feed
/// from object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.UnmanagedType)]
public class SyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged
{
	// First delegate argument, taken from an object output because T0 has no unmanaged constraint
	// in this class.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	// A value output is allowed here because T1 is constrained to unmanaged. Arg2, Arg3 and Arg6
	// follow the same rule.
	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	// Must name the same node type that Instantiate creates and AssociateInstanceInternal accepts,
	// or callers would see a mismatch between the declared and the actual node.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7>);

	// Null until Instantiate or AssociateInstanceInternal assigns it, and null again after
	// ClearInstance. The private setter keeps those three methods as the only writers.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	// Untyped view of TypedNodeInstance, for callers that handle any node.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the node at most once per binding. A second call before ClearInstance throws instead
	// of silently replacing the tracked instance.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7>();
		// The instance is stored before the cast below. The as-cast yields null rather than
		// throwing when the node is not assignable to N, and NodeInstance still reports the new
		// node in that case.
		TypedNodeInstance = result;
		return result as N;
	}

	// Adopts a node built elsewhere. Only this exact closed generic type passes the check, so a
	// proxy with other type arguments or another value/object layout is rejected. Unlike
	// Instantiate, it does not refuse when an instance is already held: it overwrites it.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Throwing before any assignment leaves any previously held instance unchanged.
		throw new ArgumentException("Node instance is not of type " + $"{typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}

	// Drops only the reference, which lets Instantiate run again on this binding.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds eight inputs to whatever the base declares. For example, a base count of 2 gives 10,
	// with Arg0 reached at flat index 2.
	public override int NodeInputCount => base.NodeInputCount + 8;

	// Resolves a flat input index, with inherited inputs first and then Arg0 to Arg7.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base gets the first look and receives index by reference. When it returns null, the
		// switch below reads index as counting from this class's first argument.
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
			// An index past the eight arguments is shifted down by eight and null is returned, so
			// a further override can match its own inputs from zero. For example, 10 leaves as 2.
			index -= 8;
			break;
		}
		return null;
	}

	public override string NodeName => "Method Proxy";

	// Base members are set up first, then one fresh SyncRef per argument, each typed to the output
	// kind its constraint allows. The Arg fields stay null until this runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
	}

	// The member order is fixed: indexes 0 to 4 are the inherited members and Arg k sits at index
	// k + 5, so Arg7 is 12. Any other index, including a negative one, throws
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) => index switch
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

	// Static factory that returns a new binding with no node attached yet.
	public static SyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_00B1<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Same shape as the previous binding, but the unmanaged arguments are T0, T2, T3 and T6. Arg0 is
/// therefore a value output and Arg1 an object output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.UnmanagedType)]
public class SyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged
{
	// Value output, permitted because T0 is unmanaged in this class.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	// Object output, since T1 carries no unmanaged constraint here.
	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already held, so each binding owns at most one node until it is cleared.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = result;
		return result as N;
	}

	// Accepts only the matching closed generic type and replaces any held instance without
	// checking for one.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + $"{typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	// The inherited inputs are resolved before Arg0 to Arg7, mirroring NodeInputCount, which adds
	// eight to the base count.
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
			// Leaves index reduced by eight for any override further down the chain. For example,
			// 8 becomes 0.
			index -= 8;
			break;
		}
		return null;
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
	}

	// Index 5 maps to Arg0 and index 12 to Arg7. Reordering these cases changes which member every
	// index refers to.
	public override ISyncMember GetSyncMember(int index) => index switch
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

	public static SyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Only T2, T3 and T6 are unmanaged here, so both Arg0 and Arg1 come from object outputs and three
/// arguments use value outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.UnmanagedType)]
public class SyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged
{
	// Object output for T0, which is unconstrained in this class.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	// The first value output in this layout, since T2 is the first unmanaged argument.
	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Guards against creating a second node while TypedNodeInstance is set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = result;
		return result as N;
	}

	// Accepts only the matching closed generic type; a node of any other type throws before any
	// state changes.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + $"{typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}

	// Needed before Instantiate can succeed again on this binding.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	// The base inputs come first; Arg0 to Arg7 answer only once the base returns null.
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
			break;
		}
		return null;
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
	}

	// Inherited members occupy indexes 0 to 4, and the eight arguments fill 5 through 12.
	public override ISyncMember GetSyncMember(int index) => index switch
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

	public static SyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// T0, T1, T3 and T6 are unmanaged here. Compared with the first binding, Arg0 switches to a value
/// output and Arg2 to an object output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.UnmanagedType)]
public class SyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged
{
	// Value output, since T0 is constrained to unmanaged in this class.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	// Object output: T2 is the one argument among the first four without an unmanaged constraint
	// here.
	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the node once and records it. Calling it again before ClearInstance throws.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = result;
		return result as N;
	}

	// Adopting a node of the wrong generic shape throws ArgumentException rather than storing it.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + $"{typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	// With a base count of B, flat index B + 3 resolves to Arg3, and B + 9 returns null with index
	// left at 1.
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
			break;
		}
		return null;
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
	}

	// Arg k is found at index k + 5; values outside 0 to 12 throw.
	public override ISyncMember GetSyncMember(int index) => index switch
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

	public static SyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// T1, T3 and T6 are unmanaged here. Arg1, Arg3 and Arg6 use value outputs and the other five
/// arguments use object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.UnmanagedType)]
public class SyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged
{
	// Object output, because T0 is unconstrained in this class.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	// Object output, because T2 lacks the unmanaged constraint here.
	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Refuses a second creation while an instance is held, keeping a single node per binding.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = result;
		return result as N;
	}

	// Replaces the held instance only when the node is exactly this closed generic type; otherwise
	// it throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + $"{typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	// The base resolves its own inputs first; indexes past the eight arguments leave reduced by
	// eight.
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
			break;
		}
		return null;
	}

	public override string NodeName => "Method Proxy";

	// The base is initialized before the argument references, which are then created in argument
	// order.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
	}

	// The same thirteen-slot layout as the other bindings: five inherited members, then Arg0 to
	// Arg7.
	public override ISyncMember GetSyncMember(int index) => index switch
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

	// Returns a fresh binding whose TypedNodeInstance is still null.
	public static SyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
