/*
 * Defines four- and five-argument forms of a data-model component that stands for a ProtoFlux
 * function-proxy node with one object result. Arguments whose type parameter is unmanaged, T2 and
 * in the larger form also T4, link to value outputs, and the others link to object outputs. One
 * runtime node is created by Instantiate or bound by AssociateInstanceInternal and held until
 * ClearInstance. Input, output and sync-member indices put the base class's entries first, then
 * the arguments and Result in declaration order.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Four-argument form wrapping Func&lt;T0, T1, T2, T3, TResult&gt;. Only T2 is constrained to
/// unmanaged, so Arg2 is the one link to a value output.
/// </summary>
[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3), global::FrooxEngine.Category(new string[]
{
	"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
public class SyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, TResult>> where T2 : unmanaged
{
	// One link per parameter of the wrapped Func, each referring to another node's output of the
	// matching type.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	// Object output read by downstream nodes, at output index 0 once the base's outputs are
	// skipped.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// Creates and stores the runtime node. Calling this while TypedNodeInstance is set throws
	// InvalidOperationException, so rebinding needs ClearInstance first.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Accepts only a node of exactly this generic runtime type. A mismatched or null node throws
	// and keeps any previous binding.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult>));
	}

	// After this, NodeInstance returns null until a node is created or bound again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Four inputs past the base's, in the same order as the cases in GetInputInternal.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 4;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	// Base inputs come first, then 0 to 3 give Arg0 to Arg3. If the base leaves index at 5, the
	// default branch turns it into 1 and returns null.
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
			index -= 4;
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
		}
		return null;
	}

	// Index 0 after the base's outputs is Result. Otherwise one is subtracted and null returned,
	// for example 3 becomes 2.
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

    // Creation order mirrors GetSyncMember: base members, then Arg0 to Arg3, then Result.
    protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    // Indices 0 to 4 are base members, 5 to 8 are the arguments and 9 is Result. Anything else
    // throws ArgumentOutOfRangeException.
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
            case 9: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Returns a new component with no runtime node bound.
    public static SyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult> __New()
    {
        return new SyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult>();
	}
}

/// <summary>
/// Five-argument form. T4 is unmanaged too, so Arg4 links to a value output and Result sits one
/// index later in every lookup.
/// </summary>
[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3), global::FrooxEngine.Category(new string[]
{
	"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
public class SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, TResult>> where T2 : unmanaged where T4 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	// The added argument, at input index 4 and sync member index 9.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// Same single-creation rule as the four-argument form: throws while a node is bound.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Five inputs, matching cases 0 to 4 and the five-step skip in the default branch.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 5;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	// Example: the base returns null with index 6, which the default branch reduces to 1 before
	// returning null.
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
			index -= 5;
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
		}
		return null;
	}

	// Result is still the only added output, so the one-step skip is unchanged.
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

    // Arg4 is created after Arg3 and before Result, matching member indices 9 and 10.
    protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    // Layout runs from 0 to 10: base members, Arg0 to Arg4 at 5 to 9, and Result at 10.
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
            case 10: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Returns a new unbound five-argument component.
    public static SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new SyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult>();
	}
}
