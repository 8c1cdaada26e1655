using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Data-model binding for the runtime node FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0024
/// with seven type arguments. It targets a Func of those seven arguments that returns Task, and its
/// seven argument inputs come after whatever inputs and sync members DataModelAsyncMethodProxy
/// declares.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Unit)]
public class AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6>: DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
	where T0: unmanaged
	where T1: unmanaged
	where T3: unmanaged
	where T4: unmanaged
	where T6: unmanaged
{
	// The global:: prefix is required here. Inside namespace
	// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, an unqualified FrooxEngine resolves to the
	// inner FrooxEngine.FrooxEngine namespace, and the runtime node also shares this class's
	// simple name.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6>);

	// Hides the base property with a strongly typed one. It is set only by Instantiate,
	// AssociateInstanceInternal and ClearInstance, and NodeInstance returns the same object as an
	// INode.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// Creates at most one runtime node per binding, and a second call throws until ClearInstance
	// resets the stored instance. The node is stored before returning, so if N is a type the node
	// cannot be converted to, the as cast yields null while the node stays stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Binds an existing runtime node instead of creating one, and replaces any earlier instance
	// because there is no already-set check. A node of another generic shape, or null, fails the
	// type pattern and raises ArgumentException, leaving the earlier instance as it was.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6>)}");
	}

	// After this, NodeInstance is null and Instantiate may be called again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Input references for the seven method arguments, in argument order.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	// Adds seven argument inputs to the base count; this must equal the number of cases handled in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	// Resolves an input slot by index, asking the base first. When the base returns null, index is
	// treated as relative to this class's inputs, so 0 to 6 map to Arg0 to Arg6. Any other value
	// returns null with index reduced by 7, so a remaining 9 becomes 2 for whoever keeps probing.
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
				index -= 7;
				return null;
		}
	}

	// Display name shared by all five bindings here; they differ only by type arguments and by
	// node type.
	public override string NodeName => "Async Method Proxy";

	// Base members are initialized first, then one fresh reference per argument. Until this runs,
	// the Arg fields are null and the lookups below would hand out null for them.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	// Flat positional index over all sync members. Indices 0 to 4 are the base members persistent,
	// updateOrder, EnabledField, Next and Method, and 5 to 11 are Arg0 to Arg6. Inserting or
	// reordering a member shifts every later index, and anything outside 0 to 11 throws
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
		_ => throw new ArgumentOutOfRangeException(), 
	};

	// Static factory that returns a new binding built with the parameterless constructor.
	public static AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6> __New()
		=> new AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6>();
}

/// <summary>
/// Same binding as the seven-argument AsyncMethodProxy_0024 above, extended with an eighth
/// argument. T7 is unmanaged and therefore gets a value-output input.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Unit)]
public class AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7>: DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T0: unmanaged
	where T1: unmanaged
	where T3: unmanaged
	where T4: unmanaged
	where T6: unmanaged
	where T7: unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// Same one-instance rule: this throws InvalidOperationException while TypedNodeInstance is
	// still set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Accepts only the eight-argument runtime node; a seven-argument AsyncMethodProxy_0024 fails
	// the pattern and throws.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight input references, of which only Arg2 and Arg5 reference object outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	// Eight must equal the cases 0 to 7 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	// After the base declines, indices 0 to 7 map to Arg0 to Arg7. An index of 8 or more returns
	// null and is reduced by 8, so 10 becomes 2.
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
				index -= 8;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	// Arg7 is created last, after the base members and the seven arguments shared with the smaller
	// form.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	// Arg0 to Arg7 sit at 5 to 12, so 13 is the first index that throws.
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

	// Factory for the eight-argument binding.
	public static AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		=> new AsyncMethodProxy_0024<T0, T1, T2, T3, T4, T5, T6, T7>();
}

/// <summary>
/// Binding for the runtime node AsyncMethodProxy_0025 with six arguments, targeting a Func of six
/// arguments that returns Task. Unlike the 0024 bindings, T0 is unconstrained, so three arguments
/// (T0, T2, T5) take object-output inputs and only T1, T3 and T4 take value-output inputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Unit)]
public class AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5>: DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>>
	where T1: unmanaged
	where T3: unmanaged
	where T4: unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// Throws while a node is already held, and otherwise creates, stores and returns the
	// six-argument node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Only the six-argument AsyncMethodProxy_0025 passes; any other node or null raises
	// ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Arg0 references an object output here, matching the unconstrained T0.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	// Six argument inputs, matching cases 0 to 5 below.
	public override int NodeInputCount => base.NodeInputCount + 6;

	// If the base declines and index is 4, Arg4 is returned. An index of 6 falls through to the
	// default, becomes 0, and null is returned.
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
				index -= 6;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	// The order of creation follows argument order, after the base members.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
	}

	// Arg0 to Arg5 sit at 5 to 10. Index 11 throws here, although in the seven-argument bindings
	// it is Arg6.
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
		_ => throw new ArgumentOutOfRangeException(), 
	};

	// Factory for the six-argument 0025 binding.
	public static AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5> __New()
		=> new AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5>();
}

/// <summary>
/// Seven-argument form of the AsyncMethodProxy_0025 binding. It adds T6, which is unmanaged and so
/// gets a value-output input, while T0, T2 and T5 keep object-output inputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Unit)]
public class AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6>: DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
	where T1: unmanaged
	where T3: unmanaged
	where T4: unmanaged
	where T6: unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// A node is created only when none is held; ClearInstance must run before a repeat call.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = node;
		return node as N;
	}

	// A mismatched node type leaves TypedNodeInstance unchanged and throws.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Input kinds follow the constraints: object outputs for Arg0, Arg2 and Arg5, and value
	// outputs for the rest.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	// Seven must equal the cases 0 to 6 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	// Indices 0 to 6 left over from the base map to the arguments. Larger ones are reduced by 7
	// with null returned, so 7 becomes 0.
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
				index -= 7;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	// Arg6 is created last; the other fields match the six-argument form.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	// The same layout as the seven-argument 0024 binding, with Arg0 to Arg6 at 5 to 11 and 12
	// throwing.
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
		_ => throw new ArgumentOutOfRangeException(), 
	};

	// Factory for the seven-argument 0025 binding.
	public static AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6> __New()
		=> new AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6>();
}

/// <summary>
/// Eight-argument form of the AsyncMethodProxy_0025 binding, adding the unmanaged T7 as a
/// value-output input after T6.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Unit)]
public class AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7>: DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T1: unmanaged
	where T3: unmanaged
	where T4: unmanaged
	where T6: unmanaged
	where T7: unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// Same single-instance rule: throws if a node is already stored, and returns null through as
	// if N does not match.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Requires exactly the eight-argument AsyncMethodProxy_0025; other arities fail the pattern.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight input references in argument order, with object outputs only at Arg0, Arg2 and Arg5.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	// Eight must equal the cases 0 to 7 below.
	public override int NodeInputCount => base.NodeInputCount + 8;

	// After the base declines, 0 to 7 select Arg0 to Arg7. Anything else returns null with index
	// lowered by 8, so 11 becomes 3.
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
				index -= 8;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	// The base is initialized before any argument reference, and Arg7 comes last.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	// Arg0 to Arg7 sit at 5 to 12; any index outside 0 to 12 throws ArgumentOutOfRangeException.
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

	// Factory for the eight-argument 0025 binding.
	public static AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		=> new AsyncMethodProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7>();
}
