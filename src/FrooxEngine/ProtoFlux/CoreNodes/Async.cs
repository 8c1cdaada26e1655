/*
 * Defines five data-model wrappers for ProtoFlux async method proxy nodes, each bound to a Func
 * delegate with seven or eight parameters that returns a Task. Every parameter gets one Arg
 * reference: unmanaged type parameters are wired to INodeValueOutput and the others to
 * INodeObjectOutput. InitializeSyncMembers creates these references. GetSyncMember exposes them
 * after the five base members, and GetInputInternal places them after the base inputs. A runtime
 * node is either created once by Instantiate or attached by AssociateInstanceInternal, and
 * ClearInstance drops it so it can be created again.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-parameter variant in which T1, T3 and T5 are unmanaged and read through value outputs,
/// while T0, T2, T4 and T6 are read through object outputs; ArgN always feeds the Nth delegate
/// parameter.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.ValueTypes)]
public class AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	/// <summary>
	/// Each SyncRef holds a link to another node's output, whose type must match the delegate
	/// parameter at the same position.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	/// <summary>
	/// The runtime node type has the same simple name but lives in the global
	/// FrooxEngine.ProtoFlux.CoreNodes namespace, not in this file's FrooxEngine.FrooxEngine
	/// namespace, so the global:: qualifier is needed.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6>);
	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and reset by ClearInstance;
	/// only this class can assign it.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Only one runtime node may exist per wrapper: a second call throws until ClearInstance runs.
	/// The cast to N uses as, so an incompatible N returns null even though the node is still
	/// stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6>()) as N;
	}

	/// <summary>
	/// Accepts only the exact matching runtime type; any other node throws ArgumentException and
	/// leaves the current instance as it was.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6> value)
		{
			TypedNodeInstance = value;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6>));
	}

	/// <summary>
	/// Releases the runtime node so that Instantiate can be called again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds seven, one per Arg, which must match the seven cases handled in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <summary>
	/// The index acts as a cursor shared with the base: a non-null base result wins. Otherwise the
	/// switch treats the index as relative to Arg0, so 2 gives Arg2. An index past this class's
	/// inputs, such as 9, returns null and leaves 2 for whatever comes after.
	/// </summary>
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
		default:
			index -= 7;
			return null;
		}
	}

	/// <summary>
	/// All five variants report the same display name; only their generic signatures tell them
	/// apart.
	/// </summary>
	public override string NodeName => "Async Method Proxy";

	/// <summary>
	/// The base members must be set up first; until this runs, every Arg field is null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	/// <summary>
	/// Indices 0 to 4 are fixed base members, and Args follow from 5, so index 8 gives Arg3.
	/// Anything outside 0 to 11 throws, so this order must stay in step with the fields.
	/// </summary>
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

	/// <summary>
	/// Static factory that returns a new wrapper with no runtime node attached yet.
	/// </summary>
	public static AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6>();
	}
}

/// <summary>
/// Eight-parameter form of the first variant, with a further unmanaged T7 read through a value
/// output as Arg7.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.ValueTypes)]
public class AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	/// <summary>
	/// Points at the eight-parameter runtime node type, which is a different closed type from the
	/// seven-parameter one above.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Same single-instance rule as the other variants: a second call throws until ClearInstance.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7>()) as N;
	}

	/// <summary>
	/// A seven-parameter node of the same name does not match this eight-parameter type and is
	/// rejected.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7> value)
		{
			TypedNodeInstance = value;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs here, one for each of Arg0 through Arg7.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// Once the base returns null, index 7 maps to Arg7, while index 10 returns null and reduces
	/// the cursor to 2.
	/// </summary>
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
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	/// <summary>
	/// Arg7 is created last, in parameter order, after the base members.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Runs one entry further than the seven-parameter form: index 12 is Arg7 and 13 or more
	/// throws.
	/// </summary>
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

	/// <summary>
	/// Returns a bare wrapper; the runtime node comes later from Instantiate or
	/// AssociateInstanceInternal.
	/// </summary>
	public static AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}

/// <summary>
/// Unlike the 0055 variants, T0 is unmanaged and uses a value output, T1 and T2 both use object
/// outputs, and T3 and T5 remain unmanaged value inputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.ValueTypes)]
public class AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	/// <summary>
	/// Arg0 is a value output here because T0 carries the unmanaged constraint.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if a runtime node is already held; otherwise creates and stores it before casting.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6> value)
		{
			TypedNodeInstance = value;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven inputs, matching cases 0 to 6 below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <summary>
	/// Same cursor scheme: after the base declines, indices 0 to 6 pick an Arg, and any larger
	/// index is reduced by seven and returns null.
	/// </summary>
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
		default:
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	/// <summary>
	/// The wrappers created here must match the constraints on the class: value outputs for T0, T3
	/// and T5 and object outputs for the rest.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	/// <summary>
	/// The layout is identical to the other seven-parameter variants, so index 5 is Arg0 whatever
	/// type it wraps.
	/// </summary>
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

	public static AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6>();
	}
}

/// <summary>
/// Eight-parameter form of the 0056 layout, in which unmanaged T7 adds a value-output Arg7.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.ValueTypes)]
public class AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	/// <summary>
	/// Refers to the eight-parameter 0056 runtime type, which differs from the 0055 type of the
	/// same arity by which parameters are unmanaged.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creating a second node without calling ClearInstance first throws InvalidOperationException.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7> value)
		{
			TypedNodeInstance = value;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs, one per Arg0 through Arg7.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// With the base inputs consumed, indices 0 to 7 map directly, and 8 or more returns null after
	/// subtracting eight.
	/// </summary>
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
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Indices 5 to 12 map to Arg0 through Arg7 in order; 13 or more throws
	/// ArgumentOutOfRangeException.
	/// </summary>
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

	public static AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}

/// <summary>
/// Here only T3 and T5 are unmanaged, so Arg3 and Arg5 are the only value inputs and T0, T1, T2, T4
/// and T6 are object inputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.ValueTypes)]
public class AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T3 : unmanaged where T5 : unmanaged
{
	/// <summary>
	/// The first three arguments are all object outputs in this variant.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Stores the new runtime node before returning it, so a failed cast to N still counts as
	/// instantiated.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6>()) as N;
	}

	/// <summary>
	/// Rejects any node that is not the seven-parameter 0057 runtime type, leaving the current
	/// instance untouched.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6> value)
		{
			TypedNodeInstance = value;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The seven extra inputs sit after the base inputs, in Arg order.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <summary>
	/// For example, when the base returns null and the index is 3, the result is Arg3; an index of
	/// 7 returns null with the cursor left at 0.
	/// </summary>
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
		default:
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	/// <summary>
	/// Base setup runs before the Arg references are created, the same order as in the other
	/// variants.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	/// <summary>
	/// Index 11 is the last valid entry (Arg6); this must line up with the seven Arg fields.
	/// </summary>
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

	/// <summary>
	/// Creates an empty wrapper; calling Instantiate on it is what builds the runtime node.
	/// </summary>
	public static AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0057<T0, T1, T2, T3, T4, T5, T6>();
	}
}
