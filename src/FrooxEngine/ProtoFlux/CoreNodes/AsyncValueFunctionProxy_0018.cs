/*
 * Data-model side of an asynchronous function node that takes eight arguments and yields one
 * TResult value. Each ArgN field references another node's output that supplies that argument, and
 * Result is this node's own output port. The proxy holds at most one runtime node of the
 * same-named generic type in the global FrooxEngine.ProtoFlux.CoreNodes namespace. Instantiate
 * creates that node, AssociateInstanceInternal adopts an existing one, and ClearInstance drops it
 * so Instantiate can run again. Input and output lookups offer a shared index to the base class
 * first, and GetSyncMember lists every member in one fixed order.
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
    /// Arguments constrained to unmanaged (T0 to T2 and T5 to T7) connect to value outputs. T3 and
    /// T4 are unconstrained and connect to object outputs. TResult must be unmanaged because Result
    /// is a value output.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.ASYNC)]
    public class AsyncValueFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T0: unmanaged
	where T1: unmanaged
	where T2: unmanaged
	where T5: unmanaged
	where T6: unmanaged
	where T7: unmanaged
	where TResult: unmanaged
    {
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeValueOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public SyncRef<INodeValueOutput<T7>> Arg7;
        public NodeValueOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Each proxy allows only one runtime node, so a second call without ClearInstance in
            // between throws instead of replacing the existing node.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Unlike Instantiate, this does not check for an existing instance. A node of the
            // exact generic type overwrites it, and anything else, null included, throws.
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance))
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
            }
            TypedNodeInstance = typedInstance;
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base class gets the index first. When it returns null, the remaining value is
            // treated as relative to this class's inputs, so 0 maps to Arg0.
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
                case 7: return Arg7;
                default:
                    // On a miss, the eight local inputs are subtracted so the caller can go on to
                    // the next set. For example, a remaining index of 10 returns null and leaves
                    // 2.
                    index -= 8;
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

        public AsyncValueFunctionProxy_0018(){
        }

	protected override void InitializeSyncMembers()
        {
	    base.InitializeSyncMembers();
	    Arg0 = new SyncRef<INodeValueOutput<T0>>();
	    Arg1 = new SyncRef<INodeValueOutput<T1>>();
	    Arg2 = new SyncRef<INodeValueOutput<T2>>();
	    Arg3 = new SyncRef<INodeObjectOutput<T3>>();
	    Arg4 = new SyncRef<INodeObjectOutput<T4>>();
	    Arg5 = new SyncRef<INodeValueOutput<T5>>();
	    Arg6 = new SyncRef<INodeValueOutput<T6>>();
	    Arg7 = new SyncRef<INodeValueOutput<T7>>();
	    Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
            {
	    // Base members sit at 0 to 4, Arg0 to Arg7 at 5 to 12 and Result at 13. Any other index,
	    // negative ones included, throws.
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
	public static AsyncValueFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
	    return new AsyncValueFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
    }
}
