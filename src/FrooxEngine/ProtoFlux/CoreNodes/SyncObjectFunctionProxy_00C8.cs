/*
 * Wraps a runtime ProtoFlux node of the same name from global::FrooxEngine.ProtoFlux.CoreNodes in
 * a synced data-model component. The component exposes eight argument inputs and one result
 * output, typed to match an eight-argument Func that returns TResult. Arguments constrained to
 * unmanaged (T0, T1, T2, T4, T5) are wired to value outputs, T3, T6 and T7 to object outputs, and
 * the result is an object output. InitializeSyncMembers creates the references. Instantiate or
 * AssociateInstanceInternal binds one runtime node, which ClearInstance releases. The Get*Internal
 * and GetSyncMember methods map numeric indices onto these members, after the base class's own.
 */
using System;
using System.ComponentModel;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using Elements.Core;
using Elements.Assets;
using ProtoFlux.Core;
using SkyFrost.Base;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    [GenericTypes(GenericTypesAttribute.Group.Tuple)]
    [Category(new string[]{"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
    public partial class SyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T2 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
    {
        // Each input is a synced reference to another node's output; unmanaged-constrained
        // arguments take value outputs, the rest take object outputs.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        // T3 has no unmanaged constraint, so it must come through an object output.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
        // TResult is unconstrained, so the result is exposed as an object output.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
    
        // Names the runtime node type, which lives in global::FrooxEngine.ProtoFlux.CoreNodes
        // rather than in this class's own FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes namespace.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        
        // Holds at most one runtime node; it is null until Instantiate or
        // AssociateInstanceInternal sets it, and null again after ClearInstance.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance{get; private set;}
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // A second call without ClearInstance in between throws instead of replacing the bound
            // node.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            // The node is stored before the cast, so if the node cannot be cast to N, null is
            // returned while TypedNodeInstance stays set.
            return node as N;
        }
        
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
            // A null node also fails the as-cast and ends in the ArgumentException.
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
            }
            else
            {
                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
            }
        }
        
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        
        // The base class's inputs are numbered first, and this class's eight arguments follow
        // them.
        public override int NodeInputCount => 8 + base.NodeInputCount;
        public override int NodeOutputCount => 1 + base.NodeOutputCount;
        
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef ret;
            // The base is asked first with the same ref index; only when it returns null is the
            // index left over treated as local.
            ret = base.GetInputInternal(ref index);
            if (ret != null)
            {
                return ret;
            }
            switch(index)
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
                // Past the local range, this class's eight slots are subtracted and null is
                // returned so a caller can keep counting; a leftover index of 10 leaves 2.
                index -= 8;
                return null;
            }
        }
            
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput ret;
            ret = base.GetOutputInternal(ref index);
            if (ret != null)
            {
                return ret;
            }
            switch(index)
            {
            case 0:
                return Result;
            default:
                // There is only one local output; a leftover index of 3 becomes 2 and null is
                // returned.
                index -= 1;
                return null;
            }
        }
        
        public override string NodeName => "Function Proxy";
        
        protected override void InitializeSyncMembers()
        {
            // Base members are created before the local ones.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                // Indices 0 to 4 are members declared outside this class, 5 to 12 are Arg0 to Arg7
                // in order, and 13 is Result; that is 14 members, and any other index throws.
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
        // Creates a new instance of this wrapper, not of the runtime node.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
