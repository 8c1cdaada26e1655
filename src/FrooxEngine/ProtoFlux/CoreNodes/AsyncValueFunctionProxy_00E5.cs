/*
 * Holds the synchronized data model for an asynchronous function node with eight arguments that
 * returns a Task of TResult. Each ArgN references another node's output that feeds argument N, and
 * Result exposes the outcome. The proxy keeps exactly one linked runtime node of the matching
 * global type, either created here or adopted. It reports its inputs, outputs and sync members by
 * index, following the base class's members.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.RecordArgs)]
public class AsyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public NodeValueOutput<TResult> Result;

	// Written with global:: because, inside this namespace, a name starting with FrooxEngine
	// resolves to FrooxEngine.FrooxEngine, which is this proxy, and not to the runtime node type.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	// Holds the linked runtime node. Instantiate and AssociateInstanceInternal set it, and
	// ClearInstance resets it to null.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call throws while a node is linked, so ClearInstance must come first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = result;
		// If N does not match, the caller receives null, yet TypedNodeInstance keeps the new node.
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// An exact type match is required. Any other node, or null, raises ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The eight argument inputs follow the base inputs, in the same order as the switch in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base is queried first. If it returns null, index counts from Arg0.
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
			// Indices beyond Arg7 lose 8 and yield null, so the remainder can be passed on. For
			// example, 11 leaves 3.
			index -= 8;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Only index 0 maps to Result. Anything higher is lowered by one and yields null, so 4
		// leaves 3.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Inherited members are initialized before this class's fields, which are then created in
        // the order they are declared.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Slots 0 to 4 are the base members, slots 5 to 12 are the arguments in order, and slot 13
        // is Result. Other values throw ArgumentOutOfRangeException.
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
            13 => Result, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    // Static factory for a fresh proxy that has no runtime node linked yet.
    public static AsyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        => new AsyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
