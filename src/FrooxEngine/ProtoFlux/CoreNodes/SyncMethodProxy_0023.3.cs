/*
 * Wraps an eight-argument Action method-proxy node, turning each argument into a synchronized
 * reference to an upstream node output. Unmanaged parameters use value-output references and the
 * rest use object-output references. The runtime node is created by Instantiate or bound by
 * AssociateInstanceInternal, held in TypedNodeInstance, and released by ClearInstance. Input
 * lookup consults the base class first and then the eight local references. GetSyncMember lists
 * the same members in a fixed order.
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
    /// Only T2, T3, T4, T6 and T7 are unmanaged. T0, T1 and T5 therefore go through
    /// INodeObjectOutput, which differs from SyncMethodProxy_0022, where T0 is a value output.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        // This is the runtime node class, which lives in FrooxEngine.ProtoFlux.CoreNodes under the
        // same name as this wrapper.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7>);


        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // The guard keeps an existing runtime node from being silently replaced. Call
            // ClearInstance before instantiating again.
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = node;
            // The `as` cast returns null for an incompatible N, even though TypedNodeInstance has
            // already been set.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // The type pattern matches only this eight-parameter runtime node, so a seven- or
            // six-parameter SyncMethodProxy_0023 ends in the exception below.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7> casted)
            {
                TypedNodeInstance = casted;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // For example, if the base reports 2 inputs, this node reports 10.
        public override int NodeInputCount => base.NodeInputCount + 8;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The ref index lets the base class claim its own inputs before the local switch
            // handles Arg0 to Arg7.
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
            case 7: return Arg7;
            // Subtracting eight on a miss keeps the index consistent for any caller that continues
            // the search, so 8 becomes 0.
            default: index -= 8; return null;
            }
        }

        public override string NodeName => "Method Proxy";

        protected override void InitializeSyncMembers()
        {
            // Each ArgN starts as a new SyncRef whose output kind matches its type parameter.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // The arms run persistent, updateOrder, EnabledField, Next and Method, then Arg0 to
            // Arg7 at 5 to 12. Moving an arm shifts the meaning of that index.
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
                12 => Arg7,
                _ => throw new ArgumentOutOfRangeException()
            };
        }
    }
}
