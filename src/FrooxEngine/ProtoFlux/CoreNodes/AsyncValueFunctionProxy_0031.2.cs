/*
 * Wraps an asynchronous seven-argument ProtoFlux function node of the same name, from the
 * FrooxEngine.ProtoFlux.CoreNodes namespace, in a data-model component that holds its argument
 * links and result as sync members. Arguments constrained to unmanaged (T1, T2, T3, T6) link to
 * value outputs, T0, T4 and T5 link to object outputs, and the unmanaged TResult is a value
 * output. Instantiate or AssociateInstanceInternal sets TypedNodeInstance, and ClearInstance drops
 * it. Input and output lookups let the base class answer first, then number this class's own slots
 * from zero.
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
    public class AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {
        // Each ArgN refers to another node's output that feeds argument N of the delegate; the
        // fields stay null until InitializeSyncMembers creates them.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        // Because TResult is unmanaged, the result is a value output rather than an object output.
        public NodeValueOutput<TResult> Result;
    
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult>);
    
        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    
        public override N Instantiate<N>()
        {
            // Calling this a second time without ClearInstance in between throws, so one proxy
            // never holds two node instances.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = typedNodeInstance;
            // `as` gives null instead of throwing when N does not fit the new node, but
            // TypedNodeInstance is set either way.
            return typedNodeInstance as N;
        }
    
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Any other node type throws, and TypedNodeInstance keeps its previous value.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
            } else
            {
                throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
            }
        }
    
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Seven inputs are added to the base count, matching the seven cases in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // When the base returns null, the switch reads index as a position among this class's
            // own inputs. For example, 2 returns Arg2, while 9 hits the default, drops by 7 to 2,
            // and returns null so the next lookup can continue counting.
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
                case 6:
                    return Arg6;
                default:
                    index -= 7;
                    return null;
            }
        }
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var result = base.GetOutputInternal(ref index);
            if (result != null)
                return result;
            // Position 0 after the base outputs is Result; a higher index drops by one and returns
            // null.
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }
    
        public override string NodeName => "Async Function Proxy";
    
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Result = new NodeValueOutput<TResult>();
        }
    
        public override ISyncMember GetSyncMember(int index)
        {
            // Indexes 0 to 4 are the inherited members, 5 to 11 are Arg0 to Arg6 in order, and 12
            // is Result; anything else throws. A new member needs a case here as well as its
            // creation in InitializeSyncMembers.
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
                    return Arg6;
                case 12:
                    return Result;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        // Static factory that returns a new proxy with no node instance attached.
        public static AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
#pragma warning restore CS0108
