/*
 * Declares four data-model proxies for Action delegates taking four to seven arguments, each
 * wrapping the runtime node of the same name and arity. In all four, T0 and T2 are constrained to
 * unmanaged and read through value outputs, while T1 and T3 are read through object outputs. Any
 * parameter from T4 upward is also an unmanaged value output. A proxy holds at most one runtime
 * node at a time, created by Instantiate or attached by AssociateInstanceInternal and released by
 * ClearInstance. Inputs are resolved by handing the index to the base class first and consuming
 * the remainder here, and sync members use fixed positions after the five inherited ones.
 */
using System;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Four-argument proxy whose unmanaged constraints on T0 and T2 pair with the value output
/// references Arg0 and Arg2.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.BlittableValues)]
public class SyncMethodProxy_000A<T0, T1, T2, T3> : DataModelMethodProxy<Action<T0, T1, T2, T3>> where T0 : unmanaged where T2 : unmanaged
{
	// NodeType names the closed runtime type, which is the one type Instantiate creates and
	// AssociateInstanceInternal accepts.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3>);

	// TypedNodeInstance is null before Instantiate or AssociateInstanceInternal and after
	// ClearInstance, and NodeInstance returns the same object through the untyped INode interface.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public override N Instantiate<N>()
	{
		// Creating a node while one is already held throws InvalidOperationException, and the
		// existing node is kept.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3> typedNodeInstance = new();
		TypedNodeInstance = typedNodeInstance;
		// The result is null when N is not a type the node converts to, although the node has
		// already been stored.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any other node type throws, including this proxy closed over different type arguments.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3> castNode)
		{
			TypedNodeInstance = castNode;
		}
		else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The four added inputs must stay equal to the number of argument cases below.
	public override int NodeInputCount => base.NodeInputCount + 4;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		// The base class gets the index first and may adjust it by ref. Only an index it leaves
		// unresolved reaches the switch.
		if (base.GetInputInternal(ref index) is ISyncRef baseEntry) return baseEntry;
		switch (index)
		{
		case 0: return Arg0;
		case 1: return Arg1;
		case 2: return Arg2;
		case 3: return Arg3;
		// Past the fourth argument, the index is reduced by four and null is returned. For
		// example, 6 arriving here leaves as 2.
		default: index -= 4;return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_000A() {}

    // The base members are initialized before the four argument references are created.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
    }

    // Indices 0 to 4 are the inherited members and 5 to 8 hold Arg0 to Arg3. Any other index
    // throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.Next,
        4 => this.Method,
        5 => Arg0,
        6 => Arg1,
        7 => Arg2,
        8 => Arg3,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Static factory that builds a proxy with no runtime node through the parameterless
    // constructor.
    public static SyncMethodProxy_000A<T0, T1, T2, T3> __New()
    {
        return new SyncMethodProxy_000A<T0, T1, T2, T3>();
    }
}

/// <summary>
/// Five-argument variant that adds T4, also constrained to unmanaged, as the value output Arg4.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.BlittableValues)]
public class SyncMethodProxy_000A<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3, T4>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3, T4>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public override N Instantiate<N>()
	{
		// Repeated instantiation is refused here just as in the four-argument proxy.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3, T4> typedNodeInstance = new();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3, T4> castNode)
		{
			TypedNodeInstance = castNode;
		}
		else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3, T4>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Five argument inputs are added to the base count, one for each case from 0 to 4.
	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef baseEntry) return baseEntry;
		switch (index)
		{
		case 0: return Arg0;
		case 1: return Arg1;
		case 2: return Arg2;
		case 3: return Arg3;
		case 4: return Arg4;
		// An index of 7 that reaches this case is reduced to 2 and null is returned.
		default: index -= 5;return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_000A() {}

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
    }

    // Arg4 takes index 9, so the valid range is 0 to 9.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.Next,
        4 => this.Method,
        5 => Arg0,
        6 => Arg1,
        7 => Arg2,
        8 => Arg3,
        9 => Arg4,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncMethodProxy_000A<T0, T1, T2, T3, T4> __New()
    {
        return new SyncMethodProxy_000A<T0, T1, T2, T3, T4>();
    }
}

/// <summary>
/// Six-argument variant in which T4 and T5 are both unmanaged value outputs following the fixed T0
/// to T3 pattern.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.BlittableValues)]
public class SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5> typedNodeInstance = new();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5> castNode)
		{
			TypedNodeInstance = castNode;
		}
		else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six argument inputs are added to the base count, and GetInputInternal must list six cases to
	// agree with it.
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef baseEntry) return baseEntry;
		switch (index)
		{
		case 0: return Arg0;
		case 1: return Arg1;
		case 2: return Arg2;
		case 3: return Arg3;
		case 4: return Arg4;
		case 5: return Arg5;
		// Past the sixth argument, the index drops by six. For example, 8 becomes 2 and null is
		// returned.
		default: index -= 6;return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_000A() {}

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
        Arg5 = new();
    }

    // Arg5 takes index 10, the last valid index here.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.Next,
        4 => this.Method,
        5 => Arg0,
        6 => Arg1,
        7 => Arg2,
        8 => Arg3,
        9 => Arg4,
        10 => Arg5,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5> __New()
    {
        return new SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5>();
    }
}

/// <summary>
/// Seven-argument variant in which T4, T5 and T6 are unmanaged value outputs, for five value
/// arguments and two object arguments in total.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.BlittableValues)]
public class SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5, T6>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public override N Instantiate<N>()
	{
		// The node is created only when none is held, otherwise this throws.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance = new();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5, T6> castNode)
		{
			TypedNodeInstance = castNode;
		}
		else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs are added to the base count, matching cases 0 to 6.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef baseEntry) return baseEntry;
		switch (index)
		{
		case 0: return Arg0;
		case 1: return Arg1;
		case 2: return Arg2;
		case 3: return Arg3;
		case 4: return Arg4;
		case 5: return Arg5;
		case 6: return Arg6;
		// An index of 9 that reaches this case becomes 2, and null is returned.
		default: index -= 7;return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_000A() {}

    // Each argument reference is created fresh, after the base members.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
        Arg5 = new();
        Arg6 = new();
    }

    // Arg6 sits at index 11, so any index above 11 throws.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.Next,
        4 => this.Method,
        5 => Arg0,
        6 => Arg1,
        7 => Arg2,
        8 => Arg3,
        9 => Arg4,
        10 => Arg5,
        11 => Arg6,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Static factory that returns the seven-argument proxy with no runtime node attached.
    public static SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new SyncMethodProxy_000A<T0, T1, T2, T3, T4, T5, T6>();
    }
}
