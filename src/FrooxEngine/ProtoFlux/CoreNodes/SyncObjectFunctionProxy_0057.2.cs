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
    /// Automatically generated proxy node for Func&lt;T0,T1,T2,T3,T4,T5,T6,T7,TResult&gt;.<br/>
    /// Wraps the method as a node so it can be called in ProtoFlux.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.ObjectValueObjectValueObjectValueObject)]
    public class SyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0,T1,T2,T3,T4,T5,T6,T7,TResult>>
where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
    {
        /// <summary>
        /// Value outputs are used for the unmanaged T3, T5 and T7; T0 stays an object output
        /// because it has no unmanaged constraint.
        /// </summary>
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        /// <summary>
        /// The type of the instantiated proxy node.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        /// <summary>
        /// The type-instantiated node instance this proxy represents.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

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
            // One node per proxy; clear the instance before creating another.
            if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
            TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            // The as-cast gives null for an N the node cannot be converted to.
            return TypedNodeInstance as N;
        }

        /// <summary>
        /// Associates a new node instance to this proxy.
        /// </summary>
        /// <param name="node">The node instance to associate.</param>
        protected override void AssociateInstanceInternal(INode node)
        {
            // Only this exact instantiation is adopted; any other node throws ArgumentException.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) TypedNodeInstance = typedNode;
            else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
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
        public override int NodeInputCount => base.NodeInputCount + 8;

        /// <summary>
        /// Gets the total output count for this node.
        /// </summary>
        /// <returns>The total output count.</returns>
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// The index arrives already reduced by the base inputs once the base finds no match.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseInput = base.GetInputInternal(ref index);
            if (baseInput != null) return baseInput;
            // Arg0 to Arg7 take local indices 0 to 7, in step with the eight added to
            // NodeInputCount.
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
            case 7:
                return Arg7;
            default:
                // Subtracting eight passes the leftover index on, so a local index of 8 becomes 0
                // for whatever follows.
                index -= 8;
                return null;
            }
        }

        /// <summary>
        /// Result is local output 0, placed after all base outputs.
        /// </summary>
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            var baseOutput = base.GetOutputInternal(ref index);
            if (baseOutput != null) return baseOutput;
            if (index == 0) return Result;
            // One is subtracted to match the single output added to NodeOutputCount.
            index -= 1;
            return null;
        }

        /// <summary>
        /// The name of this node type.
        /// </summary>
        public override string NodeName => "Function Proxy";

        public SyncObjectFunctionProxy_0057() { }
        /// <summary>
        /// The base is initialised first so inherited members precede the arguments.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        /// <summary>
        /// Five inherited members come first, then Arg0 to Arg7 at 5 to 12 and Result at 13, giving
        /// 14 members. This order must match InitializeSyncMembers.
        /// </summary>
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
            // Indices outside 0 to 13 throw.
            default: throw new ArgumentOutOfRangeException();
            }
        }
        
        /// <summary>
        /// Returns a proxy with no node attached yet.
        /// </summary>
        public static SyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
