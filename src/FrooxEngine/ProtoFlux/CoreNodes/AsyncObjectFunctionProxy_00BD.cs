/*
 * Turns an eight-parameter asynchronous function yielding Task<TResult> into a data-model proxy
 * node, with eight argument inputs and a single Result output. Its runtime counterpart is either
 * built by Instantiate or supplied to AssociateInstanceInternal, then kept in TypedNodeInstance
 * until ClearInstance resets it. For input and output lookups by index, the base class takes the
 * first slots and this class maps the remainder.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ObjectObject)]
public class AsyncObjectFunctionProxy_00BD<T0,T1,T2,T3,T4,T5,T6,T7,TResult> 
	: DataModelAsyncMethodProxy<Func<T0,T1,T2,T3,T4,T5,T6,T7,Task<TResult>>> where T1 : unmanaged where T6 : unmanaged {

    public SyncRef<INodeObjectOutput<T0>> Arg0;
    // Arg1 and Arg6 hold references to value outputs because T1 and T6 are constrained to
    // unmanaged; the other six hold references to object outputs.
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;

    // This is the runtime node class from global::FrooxEngine.ProtoFlux.CoreNodes, a separate type
    // from the proxy in FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00BD<T0,T1,T2,T3,T4,T5,T6,T7,TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00BD<T0,T1,T2,T3,T4,T5,T6,T7,TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
	/// Instantiates the node, throws if an instance already exists
	/// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00BD<T0,T1,T2,T3,T4,T5,T6,T7,TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00BD<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
        TypedNodeInstance = node;
		// With an incompatible N, the cast returns null even though TypedNodeInstance now holds
		// the node.
		return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00BD<T0,T1,T2,T3,T4,T5,T6,T7,TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            // Nodes of another type throw, and whatever instance was held before remains in place.
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00BD<T0,T1,T2,T3,T4,T5,T6,T7,TResult>)}");
        }
    }

	public override void ClearInstance()
	{
		// Resetting to null allows Instantiate to run again without throwing.
		TypedNodeInstance = null;
	}

	// The added 8 inputs and 1 output correspond exactly to the Arg cases and the Result case
	// handled below.
	public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Inherited inputs are tried first; only a null from the base makes index refer to Arg0
        // through Arg7 here.
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
                {
                    // A miss subtracts this class's eight inputs, so an incoming 12 returns null
                    // and leaves as 4.
                    index -= 8;
                    return null;
                }
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        if (index == 0)
        {
            return this.Result;
        }
        // With one output slot, an unmatched 2 leaves as 1 and null is returned.
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // Base initialisation comes first so the members at GetSyncMember indexes 0 to 4 exist.
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
        this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        this.Result = new NodeObjectOutput<TResult>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Five inherited members sit at 0 to 4, the arguments follow at 5 to 12 in order, and
        // Result is 13. Other indexes throw, and swapping entries changes which member an index
        // yields.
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
            13 => this.Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    // Makes the proxy alone; Instantiate or AssociateInstanceInternal must follow before a runtime
    // node exists.
    public static AsyncObjectFunctionProxy_00BD<T0,T1,T2,T3,T4,T5,T6,T7,TResult> __New()
    {
        return new AsyncObjectFunctionProxy_00BD<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
    }
}
