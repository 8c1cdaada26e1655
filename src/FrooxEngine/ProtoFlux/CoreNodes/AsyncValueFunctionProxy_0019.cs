/*
 * Data-model proxy for a five-argument asynchronous function node that yields a TResult value. Its
 * argument references point at upstream outputs, and Result is its one value output. The proxy
 * owns at most one runtime node of the matching global type, made by Instantiate, adopted through
 * AssociateInstanceInternal and released by ClearInstance. Inputs, outputs and sync members are
 * found by position, so their order must stay consistent.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using Elements.Core;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T1, T2 and TResult are unmanaged and use value ports. T0, T3 and T4 are unconstrained and
    /// use object outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.ASYNC)]
    public class AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
	where T1: unmanaged
	where T2: unmanaged
	where TResult: unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public NodeValueOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, TResult>);

        // This stays null until a node is instantiated or associated, and ClearInstance resets it
        // to null.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, TResult> typedInstance))
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, TResult>));
            }
            TypedNodeInstance = typedInstance;
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Five inputs are counted, which matches the cases 0 to 4 in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 5;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef syncRefInternal = base.GetInputInternal(ref index);
            if (syncRefInternal != null) return syncRefInternal;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                default:
                    // For a remaining index of 5, the index drops to 0 and null is returned, so
                    // the caller can continue past this node's inputs.
                    index -= 5;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput nodeOutput = base.GetOutputInternal(ref index);
            if (nodeOutput != null) return nodeOutput;
            // With a single output, only a remaining 0 resolves, to Result.
            if (index == 0) return Result;
            index--;
            return null;
        }

	public override string NodeName => "Async Function Proxy";

        public AsyncValueFunctionProxy_0019(){
        }

	protected override void InitializeSyncMembers()
        {
	    base.InitializeSyncMembers();
	    Arg0 = new SyncRef<INodeObjectOutput<T0>>();
	    Arg1 = new SyncRef<INodeValueOutput<T1>>();
	    Arg2 = new SyncRef<INodeValueOutput<T2>>();
	    Arg3 = new SyncRef<INodeObjectOutput<T3>>();
	    Arg4 = new SyncRef<INodeObjectOutput<T4>>();
	    Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
            {
	    // Base members sit at 0 to 4, Arg0 to Arg4 at 5 to 9 and Result at 10. Other indices
	    // throw.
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
	// Static factory that matches the parameterless constructor.
	public static AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, TResult> __New()
        {
	    return new AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, TResult>();
	}
    }
}
