/*
 * Defines the data-model side of an eight-argument asynchronous function node. It shares its name
 * with the seven-argument class below, and C# tells the two apart by their number of type
 * parameters. The component holds links to the outputs feeding each argument, one result output,
 * and at most one runtime node. Instantiate creates that node, AssociateInstanceInternal adopts
 * one, and ClearInstance releases it. Lookups defer to the base class and then map the leftover
 * index onto Arg0 to Arg7 or Result. T0, T2, T4, T5 and T7 are unmanaged and use value outputs,
 * while T1, T3 and T6 use object outputs.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.ThreePars)]
    public class AsyncObjectFunctionProxy_004A<T0, T1,T2,T3,T4,T5,T6,T7,TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1,T2,T3,T4,T5,T6,T7, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T4 : unmanaged where T2 : unmanaged where T5 : unmanaged where T7 : unmanaged
    {
        
        // The global:: prefix is needed here because an unqualified
        // FrooxEngine.ProtoFlux.CoreNodes would bind to this proxy's own namespace.
        public override Type NodeType { get => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); }

         // Null before Instantiate or AssociateInstanceInternal runs and after ClearInstance.
         // NodeInstance exposes the same value.
         public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
         {
            get;
            private set;
         }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // A second Instantiate without ClearInstance in between throws rather than replacing
            // the linked node.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = result;
            // A failed conversion to N returns null, but the node remains stored.
            return result as N;
        }

        // The pattern test rejects null and any node of another type or with other type arguments,
        // throwing ArgumentException without touching TypedNodeInstance.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> tNode)
            {
                TypedNodeInstance = tNode;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }

        public override void ClearInstance() => TypedNodeInstance = null;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // Has to equal the eight cases handled in GetInputInternal. Keep it, that switch,
        // InitializeSyncMembers and GetSyncMember in step.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // The base class resolves its inputs first. On null, this class reads the index as 0 to 7
        // for Arg0 to Arg7.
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
                case 7: return Arg7;
                // Indices beyond this class's inputs are rebased by 8 for the caller and answered
                // with null. For example, 9 leaves 1.
                default: 
                    index -= 8;
                    break;
            }
            return null;
        }
        
        // After the base declines, index 0 is Result. Otherwise the index drops by 1 and null
        // comes back, so 1 leaves 0.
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
        
        // Base members are created before this class's own. Until this runs, the argument and
        // Result fields are null.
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
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Members 0 to 4 come from the base class, 5 to 12 are Arg0 to Arg7, and 13 is Result. Any
        // other index throws ArgumentOutOfRangeException. Reordering shifts every later index.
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
                case 12: return Arg7;
                case 13: return Result;
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Builds a new proxy without any runtime node attached.
        public static AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() 
        {
            return new AsyncObjectFunctionProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
