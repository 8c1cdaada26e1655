/*
 * Wraps a seven-argument Action method-proxy node so that its arguments can be wired as
 * synchronized references to other nodes' outputs. The class shares its name with the six- and
 * eight-argument SyncMethodProxy_0023 classes, and only the number of type parameters tells them
 * apart. The runtime node lives in TypedNodeInstance. It is set once by Instantiate, or rebound by
 * AssociateInstanceInternal, and cleared by ClearInstance. Input lookup and GetSyncMember both
 * walk inherited members before Arg0 to Arg6.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using Renderite.Shared;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T2, T3, T4 and T6 are constrained to unmanaged and use value outputs, while T0, T1 and T5
    /// use object outputs.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        // This resolves to the runtime node type in FrooxEngine.ProtoFlux.CoreNodes, not to this
        // wrapper class.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6>);


        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Instantiation is one-shot per held instance: calling again before ClearInstance
            // throws.
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6>();
            TypedNodeInstance = node;
            // A failed conversion to N yields null, but the created node is already stored.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Any node that is not exactly this seven-parameter runtime type is rejected with
            // ArgumentException.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6> casted)
            {
                TypedNodeInstance = casted;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Adds seven to whatever the base class reports, one for each ArgN.
        public override int NodeInputCount => base.NodeInputCount + 7;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // Inherited inputs take precedence, and only a null from the base lets the switch look
            // at Arg0 to Arg6.
            ISyncRef member = base.GetInputInternal(ref index);
            if (member is not null) return member;

            switch (index)
            {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            // For example, index 9 is not one of the seven local slots, so it leaves as 2 and null
            // is returned.
            default: index -= 7; return null;
            }
        }

        public override string NodeName => "Method Proxy";

        protected override void InitializeSyncMembers()
        {
            // The base call has to come first so that inherited members exist before the argument
            // references are created.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Positions 5 to 11 hold Arg0 to Arg6, so index 11 is Arg6 and 12 throws
            // ArgumentOutOfRangeException.
            return index switch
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
                11 => Arg6,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
    }
}
