/*
 * Wraps runtime method-proxy nodes in synchronized data-model components, with one class for each
 * delegate arity from one to six arguments and a separate eight-argument variant. Each class keeps
 * one SyncRef per argument, naming the output that supplies that argument. It also creates or
 * adopts a single runtime node of the matching global::FrooxEngine.ProtoFlux.CoreNodes type and
 * drops it again through ClearInstance. Input lookup is chained: the base class answers an index
 * first, and only when it returns null does a class map the index onto its own Arg fields. Sync
 * members are exposed through a fixed index table in which the five base members come first and
 * the arguments follow from index 5.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// One-argument wrapper around an Action&lt;T0&gt;; its only argument is read from an object
/// output, so T0 carries no unmanaged constraint.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0001<T0> : DataModelMethodProxy<Action<T0>>
{
	// Reference to the output whose value becomes the delegate's single argument; it has no
	// initializer and the constructor is empty, so it stays null until InitializeSyncMembers
	// assigns it.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	// Runtime node type this component stands for; it has the same class name but lives in
	// global::FrooxEngine.ProtoFlux.CoreNodes rather than in this nested namespace, which is why
	// the global:: qualifier is needed throughout.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0>);

	// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance;
	// NodeInstance hands out the same object typed as INode.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node at most once; calling it again before ClearInstance throws
	// InvalidOperationException. The instance is stored before the cast, so if N is a type the
	// node cannot be cast to, the call returns null while TypedNodeInstance stays set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Adopts a node built elsewhere, replacing any current instance without the
	// already-instantiated check that Instantiate makes. Null throws ArgumentException, and so
	// does a node of any other type, including this class name closed over different type
	// arguments.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds one input to whatever the base class counts, matching the single Arg0 case handled in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// Gives the base class first claim on the index and returns any non-null answer unchanged.
	// Otherwise the index, as left by that call, is read relative to this class's own inputs: 0
	// yields Arg0, and any other value is reduced by one before null is returned, so a caller can
	// keep counting past this class. For example, a remaining index of 2 comes back as 1.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Arg0;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Method Proxy";

	// Empty; the argument references are created in InitializeSyncMembers instead.
	public SyncMethodProxy_0001()
	{
	}

	// The base initialization runs first, and only then is the argument reference created.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
	}

	// Fixed member table: indices 0 to 4 are the base members persistent, updateOrder,
	// EnabledField, Next and Method, and arguments start at 5. Any other index, including negative
	// ones, throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Next, 
		4 => Method, 
		5 => Arg0, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	// Static factory that returns a fresh wrapper through the parameterless constructor; it does
	// not create a runtime node.
	public static SyncMethodProxy_0001<T0> __New() => new SyncMethodProxy_0001<T0>();
}
/// <summary>
/// Two-argument wrapper: T0 comes from an object output, and T1, constrained to unmanaged, comes
/// from a value output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0001<T0, T1> : DataModelMethodProxy<Action<T0, T1>> where T1 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	// Second argument, read from a value output of the unmanaged type T1.
	public SyncRef<INodeValueOutput<T1>> Arg1;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Same single-creation rule as the other wrappers: a second call throws until ClearInstance
	// has reset the instance.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two extra inputs, Arg0 and Arg1; this number must equal both the cases in GetInputInternal
	// and the amount its default branch subtracts.
	public override int NodeInputCount => base.NodeInputCount + 2;

	// Once the base declines, 0 maps to Arg0 and 1 maps to Arg1. A remaining index of 5 is reduced
	// by 2 to 3, and null is returned.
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
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0001()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
	}

	// Arg1 sits at 6, directly after Arg0, and index 7 or higher throws.
	public override ISyncMember GetSyncMember(int index) => index switch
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

	public static SyncMethodProxy_0001<T0, T1> __New() => new SyncMethodProxy_0001<T0, T1>();
}
/// <summary>
/// Three-argument wrapper; only T0 may be a reference type, while T1 and T2 must be unmanaged
/// because they are read from value outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0001<T0, T1, T2> : DataModelMethodProxy<Action<T0, T1, T2>> where T1 : unmanaged where T2 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	// Third argument, read from a value output of T2.
	public SyncRef<INodeValueOutput<T2>> Arg2;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three extra inputs beyond the base count, one for each Arg field.
	public override int NodeInputCount => base.NodeInputCount + 3;

	// After the base declines, indices 0 to 2 select Arg0 to Arg2. A remaining index of 4 drops by
	// 3 to 1, and null is returned, so the caller can go on with 1.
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
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0001()
	{
	}

	// Argument references are created in parameter order, after the base members.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
	}

	// Arguments occupy 5 to 7, so a new argument would take index 8, and the throwing default
	// would then start one higher.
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
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static SyncMethodProxy_0001<T0, T1, T2> __New() => new SyncMethodProxy_0001<T0, T1, T2>();
}
/// <summary>
/// Four-argument wrapper whose argument references follow the same object-then-value layout.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0001<T0, T1, T2, T3> : DataModelMethodProxy<Action<T0, T1, T2, T3>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	// Fourth argument, read from a value output of T3.
	public SyncRef<INodeValueOutput<T3>> Arg3;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Only a node of exactly this four-parameter closed type is accepted; any other node throws
	// ArgumentException and leaves the current instance untouched.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Four extra inputs, mirroring the four cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 4;

	// Indices 0 to 3 select Arg0 to Arg3 once the base declines. A remaining index of 6 leaves as
	// 2, and null is returned.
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
		default:
			index -= 4;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0001()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
	}

	// Arg3 is at 8, the last valid index; 9 and above throw.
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
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static SyncMethodProxy_0001<T0, T1, T2, T3> __New() => new SyncMethodProxy_0001<T0, T1, T2, T3>();
}
/// <summary>
/// Five-argument wrapper; each of T1 to T4 carries the unmanaged constraint needed for its value
/// output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0001<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	// Fifth argument, read from a value output of T4.
	public SyncRef<INodeValueOutput<T4>> Arg4;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4>));
	}

	// Drops only the reference to the runtime node; the argument references keep whatever outputs
	// they name.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Five extra inputs on top of the base count.
	public override int NodeInputCount => base.NodeInputCount + 5;

	// Indices 0 to 4 select Arg0 to Arg4. A remaining index of 5 is the first one past this class,
	// becomes 0 after subtracting 5, and yields null.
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
		default:
			index -= 5;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0001()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
	}

	// The base members keep 0 to 4 and the arguments take 5 to 9, so the total number of valid
	// indices is 10.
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
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static SyncMethodProxy_0001<T0, T1, T2, T3, T4> __New() => new SyncMethodProxy_0001<T0, T1, T2, T3, T4>();
}
/// <summary>
/// Six-argument wrapper, the largest arity that reads its first argument from an object output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	// Sixth argument, read from a value output of T5.
	public SyncRef<INodeValueOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six extra inputs, one for each Arg field.
	public override int NodeInputCount => base.NodeInputCount + 6;

	// Indices 0 to 5 select Arg0 to Arg5 after the base declines. A remaining index of 9 becomes
	// 3, and null is returned.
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
		default:
			index -= 6;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0001()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
	}

	// Arguments span 5 to 10, and index 11 throws.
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

	// Creates only the wrapper; a runtime node still needs Instantiate or
	// AssociateInstanceInternal.
	public static SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5> __New() => new SyncMethodProxy_0001<T0, T1, T2, T3, T4, T5>();
}
/// <summary>
/// Eight-argument variant under a different class name. Unlike the wrappers above, every parameter,
/// T0 included, is unmanaged, and every argument is read from a value output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	// The first argument uses a value output here, not an object output as in the wrappers with
	// six or fewer arguments.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	// Points at the runtime SyncMethodProxy_0000 type with all eight type arguments.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Builds the eight-argument runtime node and records it before the cast, as in the other
		// wrappers.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight extra inputs, matching Arg0 to Arg7.
	public override int NodeInputCount => base.NodeInputCount + 8;

	// Once the base declines, indices 0 to 7 select Arg0 to Arg7. A remaining index of 10 is
	// reduced by 8 to 2, and null is returned, so the caller continues from 2.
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

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0000()
	{
	}

	// Creates all eight value-output references in order after the base members.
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
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	// Base members stay at 0 to 4 and arguments occupy 5 to 12, so valid indices run from 0 to 12.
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

	// Static factory for the eight-argument wrapper; it creates no runtime node.
	public static SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7>();
}
