/*
 * Holds, as synchronized data-model members, the inputs and output of a runtime ProtoFlux node for
 * an async six-argument function returning Task<TResult>. Arg0 to Arg5 point at the outputs of
 * other nodes that supply the arguments, and Result carries the value out. TypedNodeInstance holds
 * the runtime node from the moment Instantiate creates it or AssociateInstanceInternal adopts one,
 * until ClearInstance drops it. Each index-based lookup serves the base class's entries before
 * this class's own.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Only T2, T4, T5 and TResult are constrained to unmanaged, which is why those arguments and
    /// the result go through value outputs and the rest through object outputs.
    /// </summary>
    [global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>: global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task<TResult>>>
    where T2 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>);
        /// <summary>
        /// Null before binding and after ClearInstance. NodeInstance exposes the same node as an
        /// untyped INode.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Throws InvalidOperationException if a node is already bound, so each wrapper creates at
        /// most one node per binding.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        /// <summary>
        /// A null or differently typed node fails the pattern match and throws, leaving
        /// TypedNodeInstance unchanged.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <summary>
        /// Six argument inputs follow the base inputs, and this count must stay equal to the number
        /// of cases in GetInputInternal.
        /// </summary>
        public override int NodeInputCount =>
            base.NodeInputCount + 6;

        public override int NodeOutputCount =>
            base.NodeOutputCount + 1;

        /// <summary>
        /// Once the base returns null the index is read as counting from Arg0, so relative 5 gives
        /// Arg5. Anything from 6 up is lowered by 6 and null is returned, so a continuing lookup
        /// sees what remains.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            var result = base.GetInputInternal(ref index);
            if (result is not null)
                return result;
            
            switch(index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                default: 
                    index -= 6;
                    return null;
            }
        }
        /// <summary>
        /// Relative index 0 is Result, and higher indices drop by one and return null.
        /// </summary>
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var result = base.GetOutputInternal(ref index);
            if (result is not null)
                return result;
            
            switch(index)
            {
                case 0: return Result;
                default: 
                    index -= 1;
                    return null;
            }
        }

        public override string NodeName => "Async Function Proxy";

        public AsyncValueFunctionProxy_000B()
        {
        }

        /// <summary>
        /// The base call comes first so the base's members are set up before the fields created
        /// here.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        
        /// <summary>
        /// Indices 0 to 4 are inherited, 5 to 10 are Arg0 to Arg5 and 11 is Result. Reordering
        /// fields or adding one shifts these positions, and any index outside 0 to 11 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Returns a fresh unbound wrapper, and no runtime node exists until Instantiate runs.
        /// </summary>
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
}
