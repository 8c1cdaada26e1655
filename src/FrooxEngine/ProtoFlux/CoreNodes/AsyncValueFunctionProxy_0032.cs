/*
 * Wraps an asynchronous six-argument ProtoFlux function node of the same name, from the
 * FrooxEngine.ProtoFlux.CoreNodes namespace, in a data-model component that keeps its argument
 * links and result as sync members. Here T0, T2 and T3 are unmanaged and link to value outputs,
 * while T1, T4 and T5 link to object outputs; the unmanaged TResult is the value output.
 * TypedNodeInstance is set by Instantiate or AssociateInstanceInternal and cleared by
 * ClearInstance. Input and output indexes start after the base class's slots.
 */
using Elements.Core;
using FrooxEngine.ProtoFlux;
using System;
using System.Threading.Tasks;

#pragma warning disable CS0108
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.DataModel)]
    public class AsyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
    {
        // Arg0 is a value link and Arg1 an object link, following which type parameters are
        // constrained to unmanaged.
        public SyncRef<INodeValueOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        // Value output holding the function's awaited result.
        public NodeValueOutput<TResult> Result;
    
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult>);
    
        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
    
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    
        public override N Instantiate<N>()
        {
            // A second Instantiate without ClearInstance throws, which keeps one proxy bound to
            // one node.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = typedNodeInstance;
            // A null result means N did not fit the node, while TypedNodeInstance is already set.
            return typedNodeInstance as N;
        }
    
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Only this exact generic closure, or a type derived from it, is accepted; other nodes
            // throw and leave the stored instance as it was.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
            } else
            {
                throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult>)}");
            }
        }
    
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Six inputs are added to the base count, one for each case in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 6;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // When the base returns null, the switch indexes this class's own inputs. For example,
            // 0 returns Arg0, and 7 falls through, becomes 1, and returns null so an outer lookup
            // can continue.
            var result = base.GetInputInternal(ref index);
            if (result != null)
                return result;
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
                default:
                    index -= 6;
                    return null;
            }
        }
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var result = base.GetOutputInternal(ref index);
            if (result != null)
                return result;
            // Position 0 after the base outputs is Result; larger indexes are reduced by one and
            // not found here.
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }
    
        public override string NodeName => "Async Function Proxy";
    
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Result = new NodeValueOutput<TResult>();
        }
    
        public override ISyncMember GetSyncMember(int index)
        {
            // Indexes 0 to 4 are the inherited members, 5 to 10 are Arg0 to Arg5, and 11 is
            // Result; anything else throws. Any added member needs a case here as well as in
            // InitializeSyncMembers.
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Next;
                case 4:
                    return Method;
                case 5:
                    return Arg0;
                case 6:
                    return Arg1;
                case 7:
                    return Arg2;
                case 8:
                    return Arg3;
                case 9:
                    return Arg4;
                case 10:
                    return Arg5;
                case 11:
                    return Result;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        // Static factory that creates a proxy with no node instance attached.
        public static AsyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new AsyncValueFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
}
#pragma warning restore CS0108
