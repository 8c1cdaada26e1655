/*
 * Declares five proxy classes. Each one links a data-model method proxy to a runtime node with the
 * same generic parameter list, and each covers one layout of seven or eight method arguments.
 * Every proxy keeps one synchronized reference per argument. The reference points at a value
 * output when the type argument is constrained to unmanaged, and at an object output otherwise. A
 * runtime node is attached through Instantiate or AssociateInstanceInternal, read back through
 * NodeInstance, and released by ClearInstance. Inputs are looked up by index, first through the
 * base class and then through this class's arguments, while GetSyncMember numbers the base members
 * before the arguments.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for an eight-argument Action whose third, fifth and eighth arguments are unmanaged. Those
/// three slots use value outputs and the other five use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T2 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
	// Arg0 is an object output because T0 has no unmanaged constraint, while Arg2, Arg4 and Arg7
	// below are value outputs to match their constraints.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => this.TypedNodeInstance;

	// Creates the runtime node only once. A second call throws until ClearInstance sets
	// TypedNodeInstance back to null.
	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7> result = (this.TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7>());
		// The new node is stored before the cast. If N is not compatible, `as` returns null to the
		// caller but TypedNodeInstance still holds the node.
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts only a node of this exact generic node type or a subtype. Any other node, or
		// null, reaches the throw and leaves TypedNodeInstance unchanged.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7>;
		if (syncMethodProxy_ != null)
		{
			this.TypedNodeInstance = syncMethodProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		// Releases the node so NodeInstance becomes null and Instantiate can run again.
		this.TypedNodeInstance = null;
	}

	// Adds the eight argument inputs to the base count; for example, a base count of 2 gives 10.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base lookup runs first. Only when it returns null is index read as relative to this
		// class's arguments.
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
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
		case 7:
			return this.Arg7;
		default:
			// Past Arg7, the index is moved down by 8 and null is returned, so a caller walking
			// the chain sees the remainder. For example, 10 at the switch leaves 2.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_006B()
	{
	}

	// The base members are set up before the eight argument references, in declaration order, so
	// the base state exists before the arguments are added.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
		this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
		this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are base members and 5 to 12 are Arg0 to Arg7. Any other index throws, so
		// the table must stay in step with the fields.
		return index switch
		{
			0 => this.persistent, 
			1 => this.updateOrder, 
			2 => this.EnabledField, 
			3 => this.Next, 
			4 => this.Method, 
			5 => this.Arg0, 
			6 => this.Arg1, 
			7 => this.Arg2, 
			8 => this.Arg3, 
			9 => this.Arg4, 
			10 => this.Arg5, 
			11 => this.Arg6, 
			12 => this.Arg7, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns a new, unattached proxy; it does not create a runtime node.
	public static SyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_006B<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Proxy for a seven-argument Action whose first, second and fifth arguments are unmanaged. Those
/// slots use value outputs and the rest use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged
{
	// Arg0, Arg1 and Arg4 are value outputs because their type arguments are unmanaged.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => this.TypedNodeInstance;

	// Throws if a node is already attached. Otherwise it creates one, stores it, and returns it
	// cast to N.
	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6> result = (this.TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6>());
		return result as N;
	}

	// Takes a node built elsewhere. A mismatched type throws ArgumentException and keeps any node
	// already attached.
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6>;
		if (syncMethodProxy_ != null)
		{
			this.TypedNodeInstance = syncMethodProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	// Seven argument inputs follow the base inputs; a base count of 2 gives 9.
	public override int NodeInputCount => base.NodeInputCount + 7;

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
			// Subtracts 7 for indices past Arg6, so index 9 at the switch leaves 2 for the next
			// lookup.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_006C()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
		this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
		this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
		this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	// There are twelve members. Indices 0 to 4 are base members and 5 to 11 are Arg0 to Arg6, and
	// index 12 or a negative index throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => this.persistent, 
			1 => this.updateOrder, 
			2 => this.EnabledField, 
			3 => this.Next, 
			4 => this.Method, 
			5 => this.Arg0, 
			6 => this.Arg1, 
			7 => this.Arg2, 
			8 => this.Arg3, 
			9 => this.Arg4, 
			10 => this.Arg5, 
			11 => this.Arg6, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a fresh proxy without creating or attaching a node.
	public static SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Eight-argument form of the class above, with T7 added as an unmanaged value-output slot.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	// Arg7 is a value output to match the unmanaged constraint on T7.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => this.TypedNodeInstance;

	// Only one node may be created per attachment, so a repeat call throws.
	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The assignment and the cast happen in one expression, so the stored node does not depend
		// on whether the cast to N succeeds.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7> result = (this.TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7>());
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7>;
		if (syncMethodProxy_ != null)
		{
			this.TypedNodeInstance = syncMethodProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	// Base inputs plus eight argument inputs.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
		}
		// The index here is relative to this class's inputs, so case 0 is Arg0 no matter how many
		// inputs the base has.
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
		case 7:
			return this.Arg7;
		default:
			// Subtracts 8 for indices past Arg7 and returns null, so the caller can keep searching
			// with the remainder.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_006C()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
		this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
		this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
		this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	// Arg7 sits at index 12, after the five base members and the first seven arguments.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => this.persistent, 
			1 => this.updateOrder, 
			2 => this.EnabledField, 
			3 => this.Next, 
			4 => this.Method, 
			5 => this.Arg0, 
			6 => this.Arg1, 
			7 => this.Arg2, 
			8 => this.Arg3, 
			9 => this.Arg4, 
			10 => this.Arg5, 
			11 => this.Arg6, 
			12 => this.Arg7, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_006C<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Proxy for a seven-argument Action whose second and fifth arguments are unmanaged and use value
/// outputs. The other five arguments use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T1 : unmanaged where T4 : unmanaged
{
	// Arg0 is an object output, while Arg1 and Arg4 below are value outputs.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws while a node is attached, so ClearInstance must run before a new node can be
		// created.
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6> result = (this.TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6>());
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A null node or a node of another type throws, because `as` yields null for both.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6>;
		if (syncMethodProxy_ != null)
		{
			this.TypedNodeInstance = syncMethodProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	// Seven argument inputs follow the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 7;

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
			// Subtracts 7 for indices past Arg6; for example, 8 at the switch leaves 1.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_006D()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
		this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
		this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 5 to 11 map to Arg0 to Arg6, after the base members at 0 to 4.
		return index switch
		{
			0 => this.persistent, 
			1 => this.updateOrder, 
			2 => this.EnabledField, 
			3 => this.Next, 
			4 => this.Method, 
			5 => this.Arg0, 
			6 => this.Arg1, 
			7 => this.Arg2, 
			8 => this.Arg3, 
			9 => this.Arg4, 
			10 => this.Arg5, 
			11 => this.Arg6, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Eight-argument form of the class above, with an unmanaged T7 added as a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	// The last argument is a value output because T7 is constrained to unmanaged.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses a second instantiation so that an attached node is not silently replaced.
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7> result = (this.TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7>());
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Attaches an existing node only when its type matches exactly or is a subtype. Otherwise
		// it throws and makes no change.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7>;
		if (syncMethodProxy_ != null)
		{
			this.TypedNodeInstance = syncMethodProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		// After this call NodeInstance returns null until a node is created or attached again.
		this.TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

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
		case 7:
			return this.Arg7;
		default:
			// Subtracts 8 for indices past Arg7 and returns null, which matches the count that
			// NodeInputCount adds.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_006D()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Creates the argument references in Arg0 to Arg7 order, after the base members.
		base.InitializeSyncMembers();
		this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
		this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
		this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 12 cover the five base members followed by the eight arguments, and any
		// other index throws.
		return index switch
		{
			0 => this.persistent, 
			1 => this.updateOrder, 
			2 => this.EnabledField, 
			3 => this.Next, 
			4 => this.Method, 
			5 => this.Arg0, 
			6 => this.Arg1, 
			7 => this.Arg2, 
			8 => this.Arg3, 
			9 => this.Arg4, 
			10 => this.Arg5, 
			11 => this.Arg6, 
			12 => this.Arg7, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory for a new proxy that has no runtime node attached.
	public static SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
