/*
 * Lets a six-argument runtime function-proxy node with one result exist as a synced component. The
 * component tracks one node object, set by Instantiate or AssociateInstanceInternal and cleared by
 * ClearInstance. Its arguments are synced references to outputs elsewhere, and its result is its
 * own output. After the base class has taken its share of indices, the lookup methods index these
 * members. Six type parameters plus TResult make this a separate type from the same-named classes
 * that have more parameters.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using SkyFrost.Base;

#pragma warning disable CS1591, IDE1006, IDE0051, IDE0060

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T0, T1, T3 and T4 are unmanaged because their references are value outputs. T2, T5 and
    /// TResult go through object outputs and are unconstrained.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes((GenericTypesAttribute.Group)3)]
    public class SyncObjectFunctionProxy_0024<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, TResult>>
        where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged
    {
        // global:: is needed since FrooxEngine here would mean FrooxEngine.FrooxEngine. The type
        // named is the runtime node, not this proxy.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0024<T0, T1, T2, T3, T4, T5, TResult>);

        // Null before any node is created or bound, and after ClearInstance. It hides the base
        // member to give the concrete node type.
        public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0024<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Only one node may be held. Instantiating again throws until ClearInstance resets the
            // reference.
            if(TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
            var inst = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0024<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = inst;
            // Because the node is stored before casting, an incompatible N yields null while the
            // node stays attached.
            return inst as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Binds only a node of this node type with matching type arguments. A mismatched or
            // null node throws ArgumentException, and the stored node is left unchanged.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0024<T0, T1, T2, T3, T4, T5, TResult> n)
            {
                TypedNodeInstance = n;
                return;
            }

            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0024<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Arg0 to Arg5 reference the outputs that supply the Func's six parameters in order. Arg2
        // and Arg5 point at object outputs, and the others point at value outputs.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        // The one output, an object output for every TResult.
        public NodeObjectOutput<TResult> Result;

        // 6 and 1 must match the input and output cases handled by the lookups below.
        public override int NodeInputCount => base.NodeInputCount + 6;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base class claims the lowest indices. On null, the remaining index counts from
            // Arg0.
            var item = base.GetInputInternal(ref index);
            if (item != null) return item;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                // Indices past the six local inputs drop by 6 for any later lookup. For example, 8
                // becomes 2 and null is returned.
                default: index -= 6; break;
            }
            return null;
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var item = base.GetOutputInternal(ref index);
            if (item != null) return item;
            // Local index 0 is Result. Otherwise the index drops by one before null is returned.
            if(index == 0) return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncObjectFunctionProxy_0024()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // Creates base members before local ones. Each field made here is the reference that
            // GetSyncMember later returns.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Indices 0–4 are base members, 5–10 are Arg0–Arg5, and 11 is Result. For example, 8 gives
        // Arg3. Any index outside 0–11 throws.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };

        // Hides the base factory and produces a new proxy of this type through the parameterless
        // constructor, with no node set.
        public static new SyncObjectFunctionProxy_0024<T0, T1, T2, T3, T4, T5, TResult> __New()
            => new SyncObjectFunctionProxy_0024<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
