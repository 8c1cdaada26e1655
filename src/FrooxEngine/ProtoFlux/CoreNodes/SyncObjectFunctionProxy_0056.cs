using System;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

#pragma warning disable CS0109

#pragma warning disable CS0162

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Automatically generated proxy node for Func&lt;T0,T1,T2,T3,T4,T5,T6,TResult&gt;.<br/>
    /// Wraps the method as a node so it can be called in ProtoFlux.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.ObjectValueObjectValueObjectValueObject)]
    public class SyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0,T1,T2,T3,T4,T5,T6,TResult>>
where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged
    {
        /// <summary>
        /// Value-output slots are used only for the type parameters constrained to unmanaged (T0,
        /// T3, T5); the rest take object outputs, so each slot's kind must match the constraints in
        /// the class header.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        /// <summary>
        /// The type of the instantiated proxy node.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, TResult>);

        /// <summary>
        /// The type-instantiated node instance this proxy represents.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        /// <summary>
        /// The instantiated node instance this proxy represents.
        /// </summary>
        public override INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Instantiates a new node instance of type `N`.
        /// </summary>
        /// <returns>The instantiated node instance for this proxy.</returns>
        /// <exception cref="System.InvalidOperationException">Thrown when a node instance is already instantiated.</exception>
        public override N Instantiate<N>() {
            // A proxy holds at most one node instance; ClearInstance must run before another can
            // be created.
            if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
            TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, TResult>();
            // The as-cast yields null instead of throwing when N is not a type this node can be
            // viewed as.
            return TypedNodeInstance as N;
        }

        /// <summary>
        /// Associates a new node instance to this proxy.
        /// </summary>
        /// <param name="node">The node instance to associate.</param>
        protected override void AssociateInstanceInternal(INode node)
        {
            // Adopting a node of any other generic instantiation throws, so the proxy never holds
            // a node whose slots differ from its own.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) TypedNodeInstance = typedNode;
            else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
        }

        /// <summary>
        /// Clears the instantiated node instance from this proxy.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Gets the total input count for this node.
        /// </summary>
        /// <returns>The total input count.</returns>
        public override int NodeInputCount => base.NodeInputCount + 7;

        /// <summary>
        /// Gets the total output count for this node.
        /// </summary>
        /// <returns>The total output count.</returns>
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// The index is relative to this class; the base consumes its own inputs first and lowers
        /// the index by their count.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseInput = base.GetInputInternal(ref index);
            if (baseInput != null) return baseInput;
            // Indices 0 to 6 map to Arg0 to Arg6 in declaration order, which must stay in step
            // with the seven added to NodeInputCount.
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
                // Subtracting this class's seven inputs passes the remainder to a caller that
                // continues the search, so an index of 9 here leaves 2.
                index -= 7;
                return null;
            }
        }

        /// <summary>
        /// The single Result output sits at local index 0 once the base outputs have been skipped.
        /// </summary>
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var baseOutput = base.GetOutputInternal(ref index);
            if (baseOutput != null) return baseOutput;
            if (index == 0) return Result;
            // Lowering the index by one keeps the count in step with the one added to
            // NodeOutputCount.
            index -= 1;
            return null;
        }

        /// <summary>
        /// The name of this node type.
        /// </summary>
        public override string NodeName => "Function Proxy";

        public SyncObjectFunctionProxy_0056() { }
        /// <summary>
        /// The base members are created first so their indices come before this class's arguments.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        /// <summary>
        /// These indices must follow the order of the members in InitializeSyncMembers, the
        /// inherited ones first; reordering them would move members to different slots.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            // Indices 0 to 4 hold the inherited members, so Arg0 starts at 5 and Result ends at
            // 12, which gives 13 members in all.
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
            // Any index outside 0 to 12 throws rather than returning null.
            default: throw new ArgumentOutOfRangeException();
            }
        }
        
        /// <summary>
        /// This creates a proxy only; the engine node is made later by Instantiate.
        /// </summary>
        public static SyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
