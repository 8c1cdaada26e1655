/*
 * Keeps, as synchronized data-model members, the argument sources and result of a runtime
 * ProtoFlux node for an async four-argument function returning Task<TResult>. Arg0 to Arg3
 * reference other nodes' outputs in the order of the Func signature given to the base, and Result
 * is the one output. A runtime node is bound into TypedNodeInstance by Instantiate or
 * AssociateInstanceInternal and released by ClearInstance. Index lookups serve the base class's
 * entries before this class's own.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Only T2 and TResult are constrained to unmanaged, so Arg2 alone uses a value output and the
    /// other arguments use object outputs.
    /// </summary>
    [global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncValueFunctionProxy_000B<T0, T1, T2, T3, TResult>: global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, global::System.Threading.Tasks.Task<TResult>>>
    where T2 : unmanaged
    where TResult : unmanaged
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000B<T0, T1, T2, T3, TResult>);
        /// <summary>
        /// Null until bound and again after ClearInstance. NodeInstance returns it as an untyped
        /// INode.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000B<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <summary>
        /// Throws if a node is already bound. An N that the node cannot convert to makes the 'as'
        /// cast return null while the node remains stored.
        /// </summary>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000B<T0, T1, T2, T3, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        /// <summary>
        /// Replaces any bound node without Instantiate's check. A null or mismatched node throws
        /// ArgumentException and leaves the binding as it was.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000B<T0, T1, T2, T3, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000B<T0, T1, T2, T3, TResult>));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <summary>
        /// Four argument inputs come after the base inputs.
        /// </summary>
        public override int NodeInputCount =>
            base.NodeInputCount + 4;

        public override int NodeOutputCount =>
            base.NodeOutputCount + 1;

        /// <summary>
        /// Once the base returns null the index is read as counting from Arg0, so relative 2 gives
        /// Arg2. Relative 4 or more is lowered by 4 and null is returned; for example, relative 6
        /// leaves 2 for a continuing lookup.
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
                default: 
                    index -= 4;
                    return null;
            }
        }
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
        /// Base members are created first. Without this override the four ArgN fields and Result
        /// stay null.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }
        
        /// <summary>
        /// Indices 0 to 4 are inherited, 5 to 8 are Arg0 to Arg3 and 9 is Result. Adding or
        /// reordering fields shifts these positions and must be matched in InitializeSyncMembers
        /// and the input count, and other indices throw.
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
                case 9: return Result;
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }

        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000B<T0, T1, T2, T3, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000B<T0, T1, T2, T3, TResult>();
        }
    }
}
