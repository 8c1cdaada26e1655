/*
 * Defines six-, seven- and eight-argument forms of a data-model component that stands for a
 * ProtoFlux function-proxy node with one object result. Each argument is a synchronized reference
 * to another node's output. It links to a value output when its type parameter is unmanaged and to
 * an object output otherwise, and Result is the output other nodes read. One runtime node is
 * created by Instantiate or bound by AssociateInstanceInternal, then held in TypedNodeInstance
 * until ClearInstance. Input, output and sync-member lookups give the base class its slots first,
 * then map the remaining index onto the arguments and Result in declaration order.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Six-argument form wrapping Func&lt;T0, T1, T2, T3, T4, T5, TResult&gt;. T1 and T3 carry no
/// unmanaged constraint, so Arg1 and Arg3 link to object outputs while the other four link to value
/// outputs.
/// </summary>
[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3), global::FrooxEngine.Category(new string[]
{
	"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
public class SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	// Each ArgN refers to the node output that supplies argument N. The field is assigned in
	// InitializeSyncMembers, so it is null before that runs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	// The node's single output, counted by NodeOutputCount and returned for output index 0 once
	// the base's outputs are skipped.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// Reports the runtime node class this component represents. That class has the same name and
	// type arguments but sits in the FrooxEngine.ProtoFlux.CoreNodes namespace, not this one.
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult>);
		}
	}

	// Set only by Instantiate or AssociateInstanceInternal and cleared by ClearInstance.
	// NodeInstance hands out the same object as an untyped INode.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	// Null whenever no node is bound, because it just forwards TypedNodeInstance.
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// Creates the runtime node at most once per binding, and a second call without ClearInstance
	// in between throws. The node is stored before the cast, so if N is not a type the node
	// converts to, the caller gets null while the instance stays bound.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Binds an existing node instead of creating one. A node whose exact generic type differs, or
	// a null node, throws ArgumentException and leaves any earlier binding unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult>));
	}

	// Drops the binding so Instantiate may run again. The node object itself is not touched here.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six inputs beyond the base's, one per ArgN. This count has to agree with the cases and the
	// six-step skip in GetInputInternal.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 6;
		}
	}

	// Adds one output, Result, to whatever the base already exposes.
	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	// Lookup by a shared running index. The base is asked first, and when it returns null the
	// index is taken as relative to this class's inputs, so 0 to 5 give Arg0 to Arg5. For example,
	// if the base returns null and leaves index at 7, the default branch lowers it to 1 and
	// returns null, so a caller can keep counting past these inputs.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef ret = base.GetInputInternal(ref index);
		if (ret != null)
		{
			return ret;
		}
		switch (index)
		{
		default:
		{
			index -= 6;
			break;
		}
		case 0:
		{
			return Arg0;
		}
		case 1:
		{
			return Arg1;
		}
		case 2:
		{
			return Arg2;
		}
		case 3:
		{
			return Arg3;
		}
		case 4:
		{
			return Arg4;
		}
		case 5:
		{
			return Arg5;
		}
		}
		return null;
	}

	// Same running-index scheme for outputs. After the base declines, index 0 is Result, and any
	// other index is reduced by one before null is returned, for example 2 becomes 1.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput ret = base.GetOutputInternal(ref index);
		if (ret != null)
		{
			return ret;
		}
		int i = 0;
		if (index == i)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	// The same display name is used by the other arities, so the argument count cannot be told
	// from the name.
	public override string NodeName
	{
		get
		{
			return "Function Proxy";
		}
	}

    // Base members are created first, then the arguments in order, then Result. GetSyncMember
    // numbers them in that same order, so a new member has to be added in both places.
    protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    // Maps a member index to a field: 0 to 4 are the base's persistent, updateOrder, EnabledField,
    // Next and Method, 5 to 10 are Arg0 to Arg5, and 11 is Result. Any other index, negative ones
    // included, throws ArgumentOutOfRangeException. Inserting a member shifts every later index.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory returning a new component with no runtime node bound. The node appears only
    // after Instantiate or AssociateInstanceInternal.
    public static SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult>();
	}
}

/// <summary>
/// Seven-argument form of the same component. T6 is also unmanaged, so Arg6 links to a value
/// output, and every index past the base's grows by one compared with the six-argument form.
/// </summary>
[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3), global::FrooxEngine.Category(new string[]
{
	"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
public class SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	// The argument added in this arity takes input index 6 and sync member index 11, which pushes
	// Result to member 12.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// Throws while a node is bound. Call ClearInstance first to create a fresh one.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven inputs, matching cases 0 to 6 of GetInputInternal and the seven-step skip in its
	// default branch.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 7;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	// If the base returns null with index 9, the default branch returns null and leaves 2 for
	// whatever counts next.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef ret = base.GetInputInternal(ref index);
		if (ret != null)
		{
			return ret;
		}
		switch (index)
		{
		default:
		{
			index -= 7;
			break;
		}
		case 0:
		{
			return Arg0;
		}
		case 1:
		{
			return Arg1;
		}
		case 2:
		{
			return Arg2;
		}
		case 3:
		{
			return Arg3;
		}
		case 4:
		{
			return Arg4;
		}
		case 5:
		{
			return Arg5;
		}
		case 6:
		{
			return Arg6;
		}
		}
		return null;
	}

	// Output side is unchanged from the smaller form: Result alone, at relative index 0.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput ret = base.GetOutputInternal(ref index);
		if (ret != null)
		{
			return ret;
		}
		int i = 0;
		if (index == i)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName
	{
		get
		{
			return "Function Proxy";
		}
	}

    // Arg6 is created between Arg5 and Result, matching its place in GetSyncMember.
    protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    // Result moves to 12 here because Arg6 takes 11. The first five indices are the same as in the
    // other arities.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            case 12: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Returns a new unbound seven-argument component.
    public static SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Eight-argument form. T0, T2 and T4 to T7 are unmanaged and link to value outputs, while T1 and
/// T3 link to object outputs.
/// </summary>
[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3), global::FrooxEngine.Category(new string[]
{
	"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
public class SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	// Arg7 is the last input, at index 7 in GetInputInternal and member 12 in GetSyncMember.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// Like the smaller forms, this throws on a second call until ClearInstance runs.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs, which must match the eight cases and the eight-step skip below.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 8;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	// The default branch subtracts 8, so an index of 8 left by the base becomes 0, the first input
	// of any following stage.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef ret = base.GetInputInternal(ref index);
		if (ret != null)
		{
			return ret;
		}
		switch (index)
		{
		default:
		{
			index -= 8;
			break;
		}
		case 0:
		{
			return Arg0;
		}
		case 1:
		{
			return Arg1;
		}
		case 2:
		{
			return Arg2;
		}
		case 3:
		{
			return Arg3;
		}
		case 4:
		{
			return Arg4;
		}
		case 5:
		{
			return Arg5;
		}
		case 6:
		{
			return Arg6;
		}
		case 7:
		{
			return Arg7;
		}
		}
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput ret = base.GetOutputInternal(ref index);
		if (ret != null)
		{
			return ret;
		}
		int i = 0;
		if (index == i)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName
	{
		get
		{
			return "Function Proxy";
		}
	}

    // Eight argument references, then Result, created after the base members, in the order
    // GetSyncMember expects.
    protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    // Layout runs from 0 to 13: five base members, Arg0 to Arg7 at 5 to 12, and Result at 13.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            case 12: return Arg7;
            case 13: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Returns a new unbound eight-argument component.
    public static SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
