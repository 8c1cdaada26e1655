/*
 * Defines data-model proxies for calling a method from a node graph. The base is typed by an
 * Action delegate: seven or eight parameters for the _0001 classes, and two to five for the _0002
 * classes. Each class pairs with the runtime node class of the same name and generic arguments in
 * the global FrooxEngine.ProtoFlux.CoreNodes namespace. It holds one synchronized reference per
 * argument, naming the output that supplies that argument's value. Instantiate or
 * AssociateInstanceInternal binds one runtime node into TypedNodeInstance, and ClearInstance
 * unbinds it. The graph finds argument wiring through NodeInputCount and GetInputInternal, and
 * synchronized members through GetSyncMember. The _0001 classes read their first argument from an
 * object output and the rest from value outputs; the _0002 classes use an object output for the
 * second argument instead.
 */
using System;
using Elements.Core;
using Elements.Assets;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for a seven-argument Action. T0 has no constraint and is read from an object output, while
/// T1 to T6 are unmanaged and read from value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	/// <summary>
	/// Reference to the output that feeds the first argument. It stays null until
	/// InitializeSyncMembers assigns it, as do the other Arg fields.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// Names the runtime node class that Instantiate builds, closed over the same generic arguments
	/// as this proxy.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6>);

	/// <summary>
	/// The single runtime node this proxy is bound to. It is set by Instantiate or
	/// AssociateInstanceInternal, is null after ClearInstance, and can only be written from inside
	/// this class.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	/// <summary>
	/// Exposes the bound node through the untyped INode interface, and is null while nothing is
	/// bound.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses a second instance: once a node is bound, every later call throws until
		// ClearInstance empties the slot.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6>();
		// The node is stored before the cast. If N is not a type the node converts to, the caller
		// gets null while the proxy still holds the node.
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Binds a node that already exists. Unlike Instantiate, it replaces any current binding
	/// without checking it.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts only this exact closed generic type or a subclass of it. For example, a proxy
		// with T1 = int rejects a node built with T1 = float.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// On a mismatch, the previous binding is left as it was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6>));
	}

	/// <summary>
	/// Only the reference is dropped, and the node object itself is not touched. Afterwards
	/// Instantiate may run again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven argument inputs come after whatever inputs the base class declares. This count must
	/// agree with the cases and the subtraction in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <summary>
	/// Index is shared by ref along the class chain. The base answers first, and a null from it
	/// means the request lies beyond its own inputs.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		// From here index is relative to this class's inputs. If the base has B inputs, an overall
		// request for B+2 arrives here as 2 and yields Arg2.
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
			// Past the seven arguments, index is shifted so that any class deriving from this one
			// can count its own inputs from zero. A relative 9 leaves as 2.
			index -= 7;
			return null;
		}
	}

	/// <summary>
	/// Display name shared by every proxy class in this file, whatever the arity.
	/// </summary>
	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0001()
	{
	}

	/// <summary>
	/// Base members are created first, then the seven argument references. Before this runs,
	/// GetSyncMember and GetInputInternal would hand back null for the arguments.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed index map: 0 to 4 are the base members, 5 to 11 are Arg0 to Arg6, and any other
		// index throws. Inserting a member in the middle shifts every later index.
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
	/// Static factory that calls the parameterless constructor.
	/// </summary>
	public static SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// The same layout as the seven-argument proxy with an eighth value argument, T7, so every count
/// grows by one.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// The extra argument. Its input index is 7 relative to this class, and its sync member index
	/// is 12.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Same single-instance rule: while a node is bound, a call throws
		// InvalidOperationException rather than building a second node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of any other closed type, including the seven-argument runtime node, fails this
		// test.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Example: if the base declares 2 inputs, NodeInputCount is 10, and overall input indices 2 to
	/// 9 map to Arg0 to Arg7.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
			// Subtracting 8 matches the extra 8 in NodeInputCount. The two must change together,
			// or later classes would misnumber their inputs.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0001()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Calling the base first keeps the base members created before the eight argument
		// references.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 12 is the last valid one, and 13 or a negative index throws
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

	/// <summary>
	/// Static factory returning a fresh, unbound proxy.
	/// </summary>
	public static SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Two-argument proxy in which the object output moves to the second slot. T0 is unmanaged and read
/// from a value output, and T1 is unconstrained and read from an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0002<T0, T1> : DataModelMethodProxy<Action<T0, T1>> where T0 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	/// <summary>
	/// Because this is an object output, T1 may be a reference type, unlike the other arguments
	/// here.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts only a node typed with the same T0 and T1.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Only two argument inputs are added to the base count.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
		// With base inputs B, overall index B maps to Arg0 and B+1 maps to Arg1.
		case 0:
			return Arg0;
		case 1:
			return Arg1;
		default:
			// A relative index of 2 or more is reduced by 2 before returning null.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0002()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The argument references are created only after the base members exist.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Seven members in all: base members at 0 to 4, then Arg0 at 5 and Arg1 at 6. Index 7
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_0002<T0, T1> __New()
	{
		return new SyncMethodProxy_0002<T0, T1>();
	}
}
/// <summary>
/// Three-argument variant. T0 and T2 are unmanaged and come from value outputs, and T1 comes from
/// an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0002<T0, T1, T2> : DataModelMethodProxy<Action<T0, T1, T2>> where T0 : unmanaged where T2 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	/// <summary>
	/// The third argument goes back to a value output, so T2 carries the unmanaged constraint.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2>();
		TypedNodeInstance = node;
		// Returns null if N does not fit the node, though the node is still bound.
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Three argument inputs follow the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
			// A relative index of 5 leaves as 2, ready for any subclass inputs.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0002()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Arg2 sits at 7, the last valid index.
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
	/// Static factory equivalent to the parameterless constructor.
	/// </summary>
	public static SyncMethodProxy_0002<T0, T1, T2> __New()
	{
		return new SyncMethodProxy_0002<T0, T1, T2>();
	}
}
/// <summary>
/// Four-argument variant with the object output in the second slot. T0, T2 and T3 are unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0002<T0, T1, T2, T3> : DataModelMethodProxy<Action<T0, T1, T2, T3>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	/// <summary>
	/// The fourth argument, at relative input index 3 and sync member index 8.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3>));
	}

	/// <summary>
	/// After this, NodeInstance reads null until a node is bound again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Four argument inputs follow the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
			// Shifting by 4 here matches the 4 added to NodeInputCount.
			index -= 4;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0002()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members at 0 to 4, then Arg0 to Arg3 at 5 to 8. Any other index throws.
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

	public static SyncMethodProxy_0002<T0, T1, T2, T3> __New()
	{
		return new SyncMethodProxy_0002<T0, T1, T2, T3>();
	}
}
/// <summary>
/// Five-argument variant, the largest in the _0002 set. T1 is read from an object output, and T0,
/// T2, T3 and T4 from value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0002<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	/// <summary>
	/// The last argument, at relative input index 4 and sync member index 9.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Binds a newly built runtime node, and throws if one is already bound.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Overwrites any current binding when the type matches.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Five argument inputs follow the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
			// Example: a relative index of 7 is past Arg4 and leaves as 2.
			index -= 5;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0002()
	{
	}

	/// <summary>
	/// The base runs first, then the five argument references are created.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Arg4 sits at 9, the highest valid index for this class.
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
	/// Static factory returning a new, unbound five-argument proxy.
	/// </summary>
	public static SyncMethodProxy_0002<T0, T1, T2, T3, T4> __New()
	{
		return new SyncMethodProxy_0002<T0, T1, T2, T3, T4>();
	}
}
