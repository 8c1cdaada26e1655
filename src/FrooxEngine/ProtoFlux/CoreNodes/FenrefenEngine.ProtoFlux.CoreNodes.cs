/*
 * Wraps runtime ProtoFlux method-proxy nodes in synchronized data-model components, one class per
 * argument list. Five classes are defined: SyncMethodProxy_0036 with 8 type parameters,
 * SyncMethodProxy_0037 with 6, 7 and 8 (overloaded by generic arity), and SyncMethodProxy_0038
 * with 6. Each exposes one SyncRef per argument. Unmanaged type parameters use INodeValueOutput,
 * and the rest use INodeObjectOutput. A component owns at most one runtime node at a time, set by
 * Instantiate or AssociateInstanceInternal and dropped by ClearInstance. Inputs and sync members
 * are found by flat indices: the base class's entries come first and the Arg fields follow in
 * order.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

using global::ProtoFlux.Core;
using global::FrooxEngine.ProtoFlux;
using global::FrooxEngine;
using System;

/// <summary>
/// Data-model side of the eight-argument proxy over Action&lt;T0..T7&gt;. T0, T3, T6 and T7 are
/// unmanaged and get value-output references; T1, T2, T4 and T5 get object-output references.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Final)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0: unmanaged where T3: unmanaged where T6: unmanaged where T7: unmanaged
{
	/// <summary>
	/// References the node output wired to argument slot 0; it is null until InitializeSyncMembers
	/// runs.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	/// <summary>
	/// Names the runtime node class with global:: because this namespace also contains a
	/// FrooxEngine segment, and the unqualified name would resolve to this component class itself.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7>);

	/// <summary>
	/// Holds the runtime node paired with this component, or null when none is paired. Only
	/// Instantiate, AssociateInstanceInternal and ClearInstance change it.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates a fresh runtime node and records it, so a component can own only one node until
	/// ClearInstance resets the slot.
	/// </summary>
	public override N Instantiate<N>()
	{
		// A second call without ClearInstance throws here rather than replacing a node that other
		// code may still hold.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		// The node is stored before the cast, so if N is not a type the node converts to, the
		// caller gets null while TypedNodeInstance stays set.
		return instance as N;
	}

	/// <summary>
	/// Pairs this component with a node built elsewhere, replacing any current pairing without the
	/// Instantiate guard.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		// The generic arguments must match exactly. A SyncMethodProxy_0037 node or one with other
		// type arguments is rejected, and TypedNodeInstance keeps its earlier value.
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance))
		{
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7>)}");
		}
		TypedNodeInstance = typedNodeInstance;
	}

	/// <summary>
	/// Unpairs the node so that Instantiate can succeed again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds the eight Arg references to whatever inputs the base class reports.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// Resolves a flat input index. The base class is asked first, and when it returns null, index
	/// is read relative to this class's arguments.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The index is passed by ref so the base class can shift it before the local switch sees
		// it.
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
			// For an index past the arguments, eight is subtracted and null is returned, so a
			// caller continuing the search sees the remainder. For example, an index of 10 leaves
			// 2.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	/// <summary>
	/// Fixed member order: the five base members (persistent, updateOrder, EnabledField, Next,
	/// Method) take 0–4, then Arg0–Arg7 take 5–12. For example, 8 maps to Arg3. Any index from 13
	/// up throws.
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
	/// Parameterless factory that builds the component with new and returns it.
	/// </summary>
	public static SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7>();
	}

	/// <summary>
	/// The base members are initialized first. The eight references are then allocated in argument
	/// order, which matches the positions GetSyncMember hands out.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}
}
/// <summary>
/// Six-argument proxy over Action&lt;T0..T5&gt;. Only T3 is unmanaged, so Arg3 alone is a
/// value-output reference.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Final)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T3: unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	/// <summary>
	/// Same global:: qualification as the other classes, needed because the component and node
	/// share a simple name.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Same one-node rule: throws while a node is paired, and returns null for an incompatible N
	/// after storing the node.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts only the six-parameter SyncMethodProxy_0037 node. The seven- and eight-parameter
		// overloads of the same name fail this check.
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5> typedNodeInstance))
		{
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5>)}");
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six argument inputs follow the base class's inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	/// <summary>
	/// With six arguments, a local index of 4 returns Arg4, and 6 or above falls through to the
	/// default branch.
	/// </summary>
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
		default:
			// Subtracts six, so a local index of 9 leaves 3 for any later lookup.
			index -= 6;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	/// <summary>
	/// Indices 0–4 are base members and 5–10 map to Arg0–Arg5. For example, 8 is Arg3. Any index
	/// from 11 up throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5> __New()
	{
		return new SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5>();
	}

	/// <summary>
	/// Base members come first, then the six references in the order GetSyncMember numbers them.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}
}
/// <summary>
/// Seven-argument overload of SyncMethodProxy_0037 over Action&lt;T0..T6&gt;. T3 and T6 are
/// unmanaged and use value-output references.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Final)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T3: unmanaged where T6: unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Rejects the six- and eight-parameter nodes of the same name as well as different type
		// arguments.
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance))
		{
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6>)}");
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven argument inputs follow the base class's inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <summary>
	/// Same base-first lookup, with local indices 0–6 mapping to Arg0–Arg6.
	/// </summary>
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
		default:
			// Subtracts seven. For example, a local index of 7 leaves 0 for the next lookup.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	/// <summary>
	/// Arg0–Arg6 occupy 5–11, so 11 is Arg6 and 12 throws.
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

	public static SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6>();
	}

	/// <summary>
	/// Same order as the six-argument overload, with Arg6 as a value-output reference added last.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}
}
/// <summary>
/// Eight-argument overload of SyncMethodProxy_0037. Its value and object split matches
/// SyncMethodProxy_0036 except for T0, which here is not constrained to unmanaged and uses an
/// object-output reference.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Final)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T3: unmanaged where T6: unmanaged where T7: unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Same one-node rule as the other classes. ClearInstance must run before this can create
	/// another node.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance))
		{
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7>)}");
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight argument inputs follow the base class's inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// Local indices 0–7 map to Arg0–Arg7 once the base class returns null.
	/// </summary>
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
			// Subtracts eight, so a local index of 8 leaves 0.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	/// <summary>
	/// The thirteen indices follow the same layout as SyncMethodProxy_0036, with 12 mapping to
	/// Arg7.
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

	public static SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7>();
	}

	/// <summary>
	/// Allocation order must stay aligned with GetSyncMember: Arg0 at position 5 through Arg7 at
	/// position 12.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}
}
/// <summary>
/// Six-argument proxy whose first three parameters T0–T2 are unmanaged and use value-output
/// references. The last three, T3–T5, use object-output references, the reverse of
/// SyncMethodProxy_0037's layout around T3.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Final)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T0: unmanaged where T1: unmanaged where T2: unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only this exact six-parameter SyncMethodProxy_0038 node is accepted. Any other node
		// throws, and the previous pairing is kept.
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5> typedNodeInstance))
		{
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5>)}");
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six argument inputs follow the base class's inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	/// <summary>
	/// Same base-first lookup, with local indices 0–5 mapping to Arg0–Arg5.
	/// </summary>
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
		default:
			// Subtracts six. For example, a local index of 6 leaves 0 for the next lookup.
			index -= 6;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	/// <summary>
	/// Arg0–Arg5 occupy 5–10, so 5 is Arg0 and 11 throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5> __New()
	{
		return new SyncMethodProxy_0038<T0, T1, T2, T3, T4, T5>();
	}

	/// <summary>
	/// The three value-output references are created before the three object-output ones, matching
	/// positions 5–10.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}
}
