/*
 * Declares two data-model proxies, one with seven arguments and one with eight, each wrapping the
 * runtime node of the same name in global::FrooxEngine.ProtoFlux.CoreNodes. Each argument of the
 * wrapped Action delegate gets one synced reference. The reference points at a value output when
 * its type parameter is constrained to unmanaged and at an object output otherwise. Instantiate
 * creates the runtime node, or AssociateInstanceInternal attaches an existing one, and
 * TypedNodeInstance holds it until ClearInstance drops it. Inputs and sync members are both found
 * by position, with the base class's entries placed ahead of the argument references.
 */
using System;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0 and T3 have no unmanaged constraint, so Arg0 and Arg3 are object outputs, while T1, T2, T4,
/// T5 and T6 are read through value outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.BlittableValues)]
public class SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	// The argument reference fields stay null until InitializeSyncMembers assigns each one.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public override N Instantiate<N>()
	{
		// A second call while a node is held throws, so ClearInstance has to run before another
		// node can be created.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance = new();
		TypedNodeInstance = typedNodeInstance;
		// The node is stored before the as cast, so if N is a type the node does not convert to,
		// the call returns null while TypedNodeInstance still holds the node.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only this exact closed generic type is accepted. A node with other type arguments throws
		// ArgumentException and leaves TypedNodeInstance as it was.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6> castNode)
		{
			TypedNodeInstance = castNode;
		}
		else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The seven added inputs must match the seven cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		// The base class sees the index first and may change it through ref. The cases below run
		// only when the base returns no entry.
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
		// Past the last argument, the index drops by seven and the method returns null. For
		// example, an index of 9 arriving here leaves as 2.
		default: index -= 7;return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0009() {}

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

    // Indices 0 to 4 are the inherited members and Arg0 to Arg6 occupy 5 to 11. Inserting or
    // reordering a member therefore shifts every later index, and any index outside 0 to 11
    // throws.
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

    // Static factory that returns a new proxy through the parameterless constructor, with no
    // runtime node attached.
    public static SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6>();
    }
}

/// <summary>
/// Eight-argument variant that adds T7 as a further unmanaged value output, Arg7.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.BlittableValues)]
public class SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override N Instantiate<N>()
	{
		// This check guards against a second node in the same way as the seven-argument variant.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = new();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7> castNode)
		{
			TypedNodeInstance = castNode;
		}
		else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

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
		case 7: return Arg7;
		// With eight arguments, an index of 10 that reaches this case returns null and continues
		// as 2.
		default: index -= 8;return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0009() {}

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
        Arg7 = new();
    }

    // Arg7 sits at index 12, the highest valid index here.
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
        12 => Arg7,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_0009<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
