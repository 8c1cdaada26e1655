/*
 * Wraps a ProtoFlux method-proxy node for an eight-argument Action so that its argument inputs can
 * be held as synchronized members. Each ArgN is a reference to another node's output. It is a
 * value output when the matching type parameter is unmanaged and an object output otherwise.
 * Instantiate creates the runtime node, or AssociateInstanceInternal binds one; either way it is
 * kept in TypedNodeInstance until ClearInstance drops it. Inputs resolve by position, first
 * through the base class and then through Arg0 to Arg7.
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
    /// The unmanaged constraints on T0, T2, T3, T4, T6 and T7 let those arguments use
    /// INodeValueOutput, while the unconstrained T1 and T5 use INodeObjectOutput.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
    {
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        // This names the runtime class of the same name in FrooxEngine.ProtoFlux.CoreNodes, which
        // is a different type from this wrapper in FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7>);


        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // A second call while an instance is held throws instead of replacing it, so
            // ClearInstance has to run first.
            if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = node;
            // The node is stored before the cast, so if N is a type it does not convert to, null
            // is returned while TypedNodeInstance stays set.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Unlike Instantiate, this replaces any instance already held without checking.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7> casted)
            {
                TypedNodeInstance = casted;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The eight ArgN inputs are counted after all inputs the base class declares.
        public override int NodeInputCount => base.NodeInputCount + 8;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base class tries the index first. Because the index is passed by reference, the
            // switch below reads it as local to Arg0 through Arg7.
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
            // On a miss the eight local slots are subtracted, so an index of 10 leaves as 2 and
            // null reports that nothing matched.
            default: index -= 8; return null;
            }
        }

        public override string NodeName => "Method Proxy";

        protected override void InitializeSyncMembers()
        {
            // Base members are set up first, then each ArgN gets a fresh SyncRef of its output
            // kind.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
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
            // Indices 0 to 4 are inherited members and 5 to 12 map to Arg0 through Arg7, so 12 is
            // Arg7. Reordering these arms changes what each index names, and any other index
            // throws.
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
