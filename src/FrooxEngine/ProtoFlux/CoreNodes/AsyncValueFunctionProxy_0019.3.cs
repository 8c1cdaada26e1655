/*
 * Wraps a seven-argument asynchronous function node returning a TResult value, for use in the data
 * model. The arguments are connected through references to other nodes' outputs, and the awaited
 * result is exposed through one value output. The proxy keeps a single typed runtime node:
 * Instantiate creates it, AssociateInstanceInternal swaps in a given one and ClearInstance
 * detaches it. Port lookups chain through the base class with a by-reference index that each level
 * reduces by its own count on a miss.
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
    /// T1, T2, T5, T6 and TResult must be unmanaged because they use value ports. T0, T3 and T4
    /// remain unconstrained and use object outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.ASYNC)]
    public class AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
	where T1: unmanaged
	where T2: unmanaged
	where T5: unmanaged
	where T6: unmanaged
	where TResult: unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public NodeValueOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // The given node must be exactly this generic instantiation. Null or any other type
            // throws, and the current instance is left as it was.
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance))
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>));
            }
            TypedNodeInstance = typedInstance;
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Seven inputs, one for each argument field, are counted after the base inputs. This count
        // must match the cases in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The index is relative to the whole node, and the base class claims its own inputs
            // first. Only a null from the base leads to the local switch.
            ISyncRef syncRefInternal = base.GetInputInternal(ref index);
            if (syncRefInternal != null) return syncRefInternal;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                default:
                    // With a remaining index of 7, the index becomes 0 and null is returned. The
                    // caller thus learns that the index lies past this node's inputs.
                    index -= 7;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput nodeOutput = base.GetOutputInternal(ref index);
            if (nodeOutput != null) return nodeOutput;
            if (index == 0) return Result;
            index--;
            return null;
        }

	public override string NodeName => "Async Function Proxy";

        public AsyncValueFunctionProxy_0019(){
        }

	protected override void InitializeSyncMembers()
        {
	    // Fields are created after the base call, in the same order GetSyncMember returns them.
	    base.InitializeSyncMembers();
	    Arg0 = new SyncRef<INodeObjectOutput<T0>>();
	    Arg1 = new SyncRef<INodeValueOutput<T1>>();
	    Arg2 = new SyncRef<INodeValueOutput<T2>>();
	    Arg3 = new SyncRef<INodeObjectOutput<T3>>();
	    Arg4 = new SyncRef<INodeObjectOutput<T4>>();
	    Arg5 = new SyncRef<INodeValueOutput<T5>>();
	    Arg6 = new SyncRef<INodeValueOutput<T6>>();
	    Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
            {
	    // Indices 0 to 4 are the base members, 5 to 11 are Arg0 to Arg6 and 12 is Result. Anything
	    // else throws ArgumentOutOfRangeException.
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
	public static AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
	    return new AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
    }
}
