/*
 * Seven generic wrappers, for one through seven unmanaged argument types, each pair a synchronized
 * data-model component with a runtime node class of the same simple name in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. Each wrapper keeps one SyncRef per argument, pointing
 * at a node value output of the matching type. It either creates its runtime node with Instantiate
 * or adopts one with AssociateInstanceInternal, and ClearInstance drops it so a new one can be
 * created. Inputs and sync members are exposed by index, with the base class's entries coming
 * first and the argument references after them.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Wrapper for a one-argument Action; the unmanaged constraint on T0 is repeated on every arity
/// below, so only value types without references can be argument types.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute(GenericTypesAttribute.Group.Unmanaged)]
public class SyncMethodProxy_0000<T0> : DataModelMethodProxy<Action<T0>> where T0 : unmanaged
{
	/// <summary>
	/// Reference to the node output that supplies the single argument; it is created in
	/// InitializeSyncMembers, so it stays null until that runs.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	/// <summary>
	/// The global:: qualifier is needed because, inside this namespace, the bare name would resolve
	/// to this wrapper class and not to the runtime node type.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0>);
	/// <summary>
	/// Only Instantiate, AssociateInstanceInternal and ClearInstance assign this, and NodeInstance
	/// reads it, so it is null whenever no runtime node is attached.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Creates the runtime node and records it, so at most one node is attached to a wrapper at a
	/// time.
	/// </summary>
	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between fails here and leaves the existing node
		// attached.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0>();
		TypedNodeInstance = syncMethodProxy_;
		// The node is stored before the cast, so if N is not a type the node can be cast to, the
		// caller gets null while TypedNodeInstance is still set.
		return syncMethodProxy_ as N;
	}
	/// <summary>
	/// Adopts a node built elsewhere; a node of the exact generic type, or a type derived from it,
	/// passes the cast, and anything else is rejected.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0> syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0>;
		if (syncMethodProxy_ != null)
		{
			TypedNodeInstance = syncMethodProxy_;
			return;
		}
		// On the failure path TypedNodeInstance keeps its previous value, including a node
		// attached earlier. A null node also ends here, because the cast yields null.
		throw new ArgumentException("Node instance is not of type " + (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0>))?.ToString());
	}
	/// <summary>
	/// Resetting to null is what allows Instantiate to succeed again on this wrapper.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// One extra input, Arg0, follows whatever inputs the base class reports.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;
	/// <summary>
	/// The base class looks at the index first. When it returns null, the index it leaves behind is
	/// read as a position among this class's own inputs, so 0 selects Arg0.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return this.Arg0;
		}
		// The count of this class's inputs is subtracted before returning null, keeping the index
		// relative for any further lookup. For example, a remaining index of 2 becomes 1 here.
		index -= 1;
		return null;
	}
	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0000()
	{
	}
	/// <summary>
	/// Base members are created first, then the argument references in order, matching slot 5
	/// onward in GetSyncMember.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
	}
	/// <summary>
	/// The slots are fixed: 0 to 4 hold the inherited persistent, updateOrder, EnabledField, Next
	/// and Method members, and the arguments start at 5.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return this.Arg0;
		default:
			// Any index outside 0 to 5 throws, including negative ones. For this arity, index 6 is
			// the first invalid value.
			throw new ArgumentOutOfRangeException();
		}
	}
	/// <summary>
	/// Static factory that builds a new wrapper through the parameterless constructor; every arity
	/// below has an identical one.
	/// </summary>
	public static SyncMethodProxy_0000<T0> __New()
	{
		return new SyncMethodProxy_0000<T0>();
	}
}
/// <summary>
/// Two-argument form. It has the same instance lifecycle as the one-argument wrapper, with Arg0 and
/// Arg1 as inputs and sync members.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute(GenericTypesAttribute.Group.Unmanaged)]
public class SyncMethodProxy_0000<T0, T1> : DataModelMethodProxy<Action<T0, T1>> where T0 : unmanaged where T1 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1>();
		TypedNodeInstance = syncMethodProxy_;
		return syncMethodProxy_ as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1> syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1>;
		if (syncMethodProxy_ != null)
		{
			TypedNodeInstance = syncMethodProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1>))?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Two inputs are added after the base count, in declaration order.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// After the base lookup, remaining index 0 maps to Arg0 and 1 maps to Arg1.
		switch (index)
		{
		case 0:
			return this.Arg0;
		case 1:
			return this.Arg1;
		default:
			// Any other remaining index is reduced by two. For example, 5 becomes 3 before null is
			// returned.
			index -= 2;
			return null;
		}
	}
	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0000()
	{
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
	}
	/// <summary>
	/// Arguments occupy slots 5 and 6, after the five inherited members.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return this.Arg0;
		case 6:
			return this.Arg1;
		// Indices below 0 or above 6 have no member and throw.
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	public static SyncMethodProxy_0000<T0, T1> __New()
	{
		return new SyncMethodProxy_0000<T0, T1>();
	}
}
/// <summary>
/// Three-argument form, built the same way, with inputs Arg0 through Arg2.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute(GenericTypesAttribute.Group.Unmanaged)]
public class SyncMethodProxy_0000<T0, T1, T2> : DataModelMethodProxy<Action<T0, T1, T2>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2>();
		TypedNodeInstance = syncMethodProxy_;
		return syncMethodProxy_ as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2> syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2>;
		if (syncMethodProxy_ != null)
		{
			TypedNodeInstance = syncMethodProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2>))?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Three inputs are added after the base count, so the total grows by exactly the number of Arg
	/// fields.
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
			return this.Arg0;
		case 1:
			return this.Arg1;
		case 2:
			return this.Arg2;
		default:
			// Remaining indices of 3 or more are reduced by three. For example, 4 becomes 1 and
			// null is returned.
			index -= 3;
			return null;
		}
	}
	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0000()
	{
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
	}
	/// <summary>
	/// Slots 5, 6 and 7 hold Arg0, Arg1 and Arg2, so argument i sits at slot i + 5.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return this.Arg0;
		case 6:
			return this.Arg1;
		case 7:
			return this.Arg2;
		// For this arity the valid range is 0 to 7, and 8 throws.
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	public static SyncMethodProxy_0000<T0, T1, T2> __New()
	{
		return new SyncMethodProxy_0000<T0, T1, T2>();
	}
}
/// <summary>
/// Four-argument form, with inputs Arg0 through Arg3.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute(GenericTypesAttribute.Group.Unmanaged)]
public class SyncMethodProxy_0000<T0, T1, T2, T3> : DataModelMethodProxy<Action<T0, T1, T2, T3>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3>();
		TypedNodeInstance = syncMethodProxy_;
		return syncMethodProxy_ as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3> syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3>;
		if (syncMethodProxy_ != null)
		{
			TypedNodeInstance = syncMethodProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3>))?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Four inputs are added after the base count.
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
			return this.Arg0;
		case 1:
			return this.Arg1;
		case 2:
			return this.Arg2;
		case 3:
			return this.Arg3;
		default:
			// A remaining index of 4 or more is shifted down by four. For example, 4 becomes 0 and
			// null is returned.
			index -= 4;
			return null;
		}
	}
	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0000()
	{
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
	}
	/// <summary>
	/// Following the i + 5 rule, Arg3 is at slot 8, the last valid slot here.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return this.Arg0;
		case 6:
			return this.Arg1;
		case 7:
			return this.Arg2;
		case 8:
			return this.Arg3;
		// Index 9 and above, or any negative index, throws for this arity.
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	public static SyncMethodProxy_0000<T0, T1, T2, T3> __New()
	{
		return new SyncMethodProxy_0000<T0, T1, T2, T3>();
	}
}
/// <summary>
/// Five-argument form, with inputs Arg0 through Arg4.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute(GenericTypesAttribute.Group.Unmanaged)]
public class SyncMethodProxy_0000<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4>();
		TypedNodeInstance = syncMethodProxy_;
		return syncMethodProxy_ as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4> syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4>;
		if (syncMethodProxy_ != null)
		{
			TypedNodeInstance = syncMethodProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4>))?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Five inputs are added after the base count.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;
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
			return this.Arg0;
		case 1:
			return this.Arg1;
		case 2:
			return this.Arg2;
		case 3:
			return this.Arg3;
		case 4:
			return this.Arg4;
		default:
			// Remaining indices past Arg4 are reduced by five. For example, 7 becomes 2 before
			// null is returned.
			index -= 5;
			return null;
		}
	}
	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0000()
	{
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
	}
	/// <summary>
	/// Arg4 lands at slot 9, so there are ten sync members in total.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return this.Arg0;
		case 6:
			return this.Arg1;
		case 7:
			return this.Arg2;
		case 8:
			return this.Arg3;
		case 9:
			return this.Arg4;
		// Index 10 is the first out-of-range value for this arity.
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	public static SyncMethodProxy_0000<T0, T1, T2, T3, T4> __New()
	{
		return new SyncMethodProxy_0000<T0, T1, T2, T3, T4>();
	}
}
/// <summary>
/// Six-argument form, with inputs Arg0 through Arg5.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute(GenericTypesAttribute.Group.Unmanaged)]
public class SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = syncMethodProxy_;
		return syncMethodProxy_ as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5> syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5>;
		if (syncMethodProxy_ != null)
		{
			TypedNodeInstance = syncMethodProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5>))?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Six inputs are added after the base count.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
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
			return this.Arg0;
		case 1:
			return this.Arg1;
		case 2:
			return this.Arg2;
		case 3:
			return this.Arg3;
		case 4:
			return this.Arg4;
		case 5:
			return this.Arg5;
		default:
			// Remaining indices of 6 or more are reduced by six. For example, 6 becomes 0 and null
			// is returned.
			index -= 6;
			return null;
		}
	}
	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0000()
	{
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
	}
	/// <summary>
	/// Arg5 lands at slot 10, giving eleven members, numbered 0 to 10.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return this.Arg0;
		case 6:
			return this.Arg1;
		case 7:
			return this.Arg2;
		case 8:
			return this.Arg3;
		case 9:
			return this.Arg4;
		case 10:
			return this.Arg5;
		// Index 11 and above throws for this arity.
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	public static SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5> __New()
	{
		return new SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5>();
	}
}
/// <summary>
/// Seven-argument form, the largest here, with inputs Arg0 through Arg6.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute(GenericTypesAttribute.Group.Unmanaged)]
public class SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy_;
		return syncMethodProxy_ as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6>;
		if (syncMethodProxy_ != null)
		{
			TypedNodeInstance = syncMethodProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6>))?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Seven inputs are added after the base count.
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
			return this.Arg0;
		case 1:
			return this.Arg1;
		case 2:
			return this.Arg2;
		case 3:
			return this.Arg3;
		case 4:
			return this.Arg4;
		case 5:
			return this.Arg5;
		case 6:
			return this.Arg6;
		default:
			// Remaining indices of 7 or more are reduced by seven. For example, 9 becomes 2 before
			// null is returned.
			index -= 7;
			return null;
		}
	}
	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0000()
	{
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}
	/// <summary>
	/// Arg6 lands at slot 11, giving twelve members, numbered 0 to 11.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return this.Arg0;
		case 6:
			return this.Arg1;
		case 7:
			return this.Arg2;
		case 8:
			return this.Arg3;
		case 9:
			return this.Arg4;
		case 10:
			return this.Arg5;
		case 11:
			return this.Arg6;
		// Index 12 and above, or any negative index, throws for this arity.
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	/// <summary>
	/// Static factory returning a new seven-argument wrapper.
	/// </summary>
	public static SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6>();
	}
}
