/*
 * Data-model proxy for a six-argument asynchronous function node whose task yields one TResult
 * value. Argument fields hold references to the upstream outputs that feed each parameter, and
 * Result is the single output. One runtime node of the matching global type is created by
 * Instantiate, bound by AssociateInstanceInternal or released by ClearInstance. The input, output
 * and sync-member lookups all depend on the same field order.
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
    /// T1, T2 and T5 are constrained to unmanaged and wired to value outputs. T0, T3 and T4 have no
    /// such constraint and are wired to object outputs. TResult is unmanaged to fit the value
    /// output Result.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.ASYNC)]
    public class AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
	where T1: unmanaged
	where T2: unmanaged
	where T5: unmanaged
	where TResult: unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public NodeValueOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>);

        // This is null until Instantiate or AssociateInstanceInternal sets it, and null again
        // after ClearInstance. NodeInstance returns this same reference.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = node;
            // If N is not a type the new node converts to, the as-cast yields null, while
            // TypedNodeInstance is still set.
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> typedInstance))
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>));
            }
            TypedNodeInstance = typedInstance;
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 6;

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
                case 5: return Arg5;
                default:
                    // After the base class, indices 0 to 5 pick Arg0 to Arg5. Otherwise six is
                    // subtracted, so a remaining 7 returns null and leaves 1 for the caller.
                    index -= 6;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput nodeOutput = base.GetOutputInternal(ref index);
            if (nodeOutput != null) return nodeOutput;
            // Output 0 after the base outputs is Result. Any other index returns null and is
            // reduced by one for the next lookup.
            if (index == 0) return Result;
            index--;
            return null;
        }

	public override string NodeName => "Async Function Proxy";

        public AsyncValueFunctionProxy_0019(){
        }

	protected override void InitializeSyncMembers()
        {
	    // The base members are initialized before these fields are created. Any field added,
	    // removed or reordered here must also be changed in GetSyncMember, NodeInputCount and
	    // GetInputInternal.
	    base.InitializeSyncMembers();
	    Arg0 = new SyncRef<INodeObjectOutput<T0>>();
	    Arg1 = new SyncRef<INodeValueOutput<T1>>();
	    Arg2 = new SyncRef<INodeValueOutput<T2>>();
	    Arg3 = new SyncRef<INodeObjectOutput<T3>>();
	    Arg4 = new SyncRef<INodeObjectOutput<T4>>();
	    Arg5 = new SyncRef<INodeValueOutput<T5>>();
	    Result = new NodeValueOutput<TResult>();
	}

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
	public static AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
	    return new AsyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>();
	}
    }
}
