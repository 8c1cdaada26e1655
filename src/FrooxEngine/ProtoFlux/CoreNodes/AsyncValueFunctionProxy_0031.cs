/*
 * Wraps an asynchronous six-argument ProtoFlux function node of the same name, from the
 * FrooxEngine.ProtoFlux.CoreNodes namespace, in a data-model component that holds its argument
 * links and result as sync members. T1, T2 and T3 are unmanaged and link to value outputs, T0, T4
 * and T5 link to object outputs, and the unmanaged TResult is the single value output. Instantiate
 * or AssociateInstanceInternal sets TypedNodeInstance, and ClearInstance resets it. This class's
 * inputs and output are numbered after whatever the base class resolves.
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
    public class AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
    {
        // The ArgN references point at other nodes' outputs that supply delegate argument N; they
        // are null until InitializeSyncMembers runs.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeValueOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        // Value output for the function's awaited result.
        public NodeValueOutput<TResult> Result;
    
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult>);
    
        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
    
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    
        public override N Instantiate<N>()
        {
            // Instantiating twice without ClearInstance throws, so an existing node instance is
            // never silently replaced.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = typedNodeInstance;
            // If N does not fit the new node, the cast returns null, though the instance is stored
            // regardless.
            return typedNodeInstance as N;
        }
    
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Any other node type throws ArgumentException and keeps the previous
            // TypedNodeInstance.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
            } else
            {
                throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult>)}");
            }
        }
    
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Six inputs are added to the base count, matching the cases in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 6;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base resolves its inputs first; on null, the switch reads index among this
            // class's six inputs. For example, 5 returns Arg5, while 8 falls through, becomes 2,
            // and returns null for the next level to continue.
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
            // Position 0 after the base outputs is Result; a higher index is reduced by one and
            // returns null.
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
            Result = new NodeValueOutput<TResult>();
        }
    
        public override ISyncMember GetSyncMember(int index)
        {
            // Indexes 0 to 4 are the inherited members, 5 to 10 are Arg0 to Arg5, and 11 is
            // Result; any other index throws. A new member needs a case here and its creation in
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
        // Static factory returning a fresh proxy without a node instance.
        public static AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new AsyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
}
#pragma warning restore CS0108
