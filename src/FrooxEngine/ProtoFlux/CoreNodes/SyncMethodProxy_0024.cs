/*
 * Wraps a six-argument Action method-proxy node with synchronized references for each argument.
 * T0, T1, T3 and T4 are unmanaged and so are read through value outputs, while T2 and T5 use
 * object outputs. The runtime node is kept in TypedNodeInstance. It is filled once by Instantiate
 * or replaced by AssociateInstanceInternal, and emptied by ClearInstance. Input resolution and
 * GetSyncMember both place inherited members ahead of Arg0 to Arg5.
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
    /// This constraint set puts object outputs at positions 2 and 5, which differs from
    /// SyncMethodProxy_0023, whose six-argument form has them at positions 0, 1 and 5.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

        // This is the runtime type in FrooxEngine.ProtoFlux.CoreNodes, separate from this wrapper
        // despite the shared name.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5>);


        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Re-instantiating without ClearInstance throws InvalidOperationException.
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5>();
            TypedNodeInstance = node;
            // TypedNodeInstance is set even when the conversion to N fails and null comes back.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A node of any other type, including one with the same type parameters from another
            // class, is rejected.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5> casted)
            {
                TypedNodeInstance = casted;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0024<T0, T1, T2, T3, T4, T5>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Six inputs are appended after those of the base class.
        public override int NodeInputCount => base.NodeInputCount + 6;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The index is shared with the base by reference, and only an unclaimed index reaches
            // the local switch.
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
            // Index 6 misses and becomes 0 for the caller, with null meaning no input here.
            default: index -= 6; return null;
            }
        }

        public override string NodeName => "Method Proxy";

        protected override void InitializeSyncMembers()
        {
            // Inherited members are initialized before the six argument references.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Positions 5 to 10 map to Arg0 to Arg5. The order is positional, so reordering arms
            // changes what each index returns.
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
