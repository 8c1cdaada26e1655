/*
 * Defines the data-model side of a seven-argument asynchronous function node. It is a synced
 * component with links to the outputs feeding each argument, one result output, and at most one
 * linked runtime node. Instantiate creates that node, AssociateInstanceInternal adopts an existing
 * one, and ClearInstance releases it so either can be used again. Input and output lookups consult
 * the base class first and then map what is left onto Arg0 to Arg6 or Result. T0, T2, T4 and T5
 * are unmanaged and linked through value outputs, while T1, T3 and T6 go through object outputs.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.ThreePars)]
    public class AsyncObjectFunctionProxy_004A<T0, T1,T2,T3,T4,T5,T6,TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1,T2,T3,T4,T5,T6, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T4 : unmanaged where T2 : unmanaged where T5 : unmanaged
    {
        
        // The global:: prefix keeps this name from resolving inside this proxy's own namespace, so
        // it reaches the runtime node type.
        public override Type NodeType { get => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult>); }

         // Null until a node is created or adopted, and null again after ClearInstance.
         // NodeInstance returns it unchanged.
         public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
         {
            get;
            private set;
         }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Instantiating twice throws, so ClearInstance must come first.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = result;
            // Returns null when the node does not convert to N, while still keeping the node
            // stored.
            return result as N;
        }

        // Only a node of this exact runtime type and type arguments, or one derived from it, is
        // accepted. Null or any other node throws ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult> tNode)
            {
                TypedNodeInstance = tNode;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
        }

        public override void ClearInstance() => TypedNodeInstance = null;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // Seven inputs, matching the seven switch cases in GetInputInternal. Change both together
        // with InitializeSyncMembers and GetSyncMember.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // The base gets the first chance at the index. After it returns null, 0 to 6 select Arg0
        // to Arg6.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var node = base.GetInputInternal(ref index);
            if (node is not null)
            {
                return node;
            }

            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                // Out of range, the index is reduced by 7 and null is returned, so 9 becomes 2 for
                // the caller. A negative index also ends here.
                default: 
                    index -= 7;
                    break;
            }
            return null;
        }
        
        // Once the base declines, index 0 gives Result. Anything else loses 1 and yields null, so
        // 2 leaves 1.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var node = base.GetOutputInternal(ref index);
            if (node is not null)
            {
                return node;
            }

            if (index == 0)
            {
                return Result;
            } 
            index -= 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";
        
        // The base members must exist first. Before this runs, the argument and Result fields are
        // null.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Members 0 to 4 come from the base class, 5 to 11 are Arg0 to Arg6, and 12 is Result.
        // Other indices throw. Inserting a member shifts every index after it.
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
                case 11: return Arg6;
                case 12: return Result;
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Creates the proxy only, leaving TypedNodeInstance null.
        public static AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult> __New() 
        {
            return new AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
