/*
 * Wraps a six-argument Action method-proxy node. Each argument is exposed as a synchronized
 * reference to another node's output, typed by whether its type parameter is unmanaged. This is
 * the shortest of the SyncMethodProxy_0023 classes, which differ only in arity. TypedNodeInstance
 * holds the runtime node created by Instantiate or bound by AssociateInstanceInternal, until
 * ClearInstance empties it. Inputs and sync members are indexed with inherited members first, then
 * Arg0 to Arg5.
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
    /// T2, T3 and T4 are unmanaged and become value outputs, while T0, T1 and T5 become object
    /// outputs.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>>
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

        // This reports the runtime class in FrooxEngine.ProtoFlux.CoreNodes that this wrapper
        // stands in for.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5>);


        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // This throws if a node is already held, so each wrapper produces at most one node
            // between clears.
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5>();
            TypedNodeInstance = node;
            // If N does not fit, the caller gets null while the node stays stored.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Binding replaces the current instance without the guard that Instantiate applies.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5> casted)
            {
                TypedNodeInstance = casted;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The node's input total is the base count plus six argument references.
        public override int NodeInputCount => base.NodeInputCount + 6;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // When the base returns a member, that member wins. Otherwise the switch indexes Arg0
            // to Arg5.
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
            // An index of 7 misses the six slots and leaves as 1 with a null result.
            default: index -= 6; return null;
            }
        }

        public override string NodeName => "Method Proxy";

        protected override void InitializeSyncMembers()
        {
            // The argument references are created after the base initializes its own members.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Index 10 is Arg5, and 11 or more throws ArgumentOutOfRangeException.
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
                _ => throw new ArgumentOutOfRangeException()
            };
        }
    }
}
