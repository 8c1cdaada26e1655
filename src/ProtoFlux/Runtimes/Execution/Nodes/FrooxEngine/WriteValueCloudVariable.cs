/*
 * Engine-side wrapper for the generic write-cloud-variable node, limited to unmanaged value types.
 * It adds one input, Value, after the inputs inherited from WriteCloudVariable<T>. It is bound to
 * a single runtime node of the same closed generic type through Instantiate or
 * AssociateInstanceInternal.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

#pragma warning disable CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine
{
    namespace Cloud
    {
        [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Variables/Cloud" })]
        [GenericTypes((GenericTypesAttribute.Group)3)]
        public class WriteValueCloudVariable<T> : WriteCloudVariable<T> where T : unmanaged
        {
            // The value output that supplies the T to write. Input resolution reports it as this
            // class's only input, after the base inputs.
            public SyncRef<INodeValueOutput<T>> Value;

            public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.WriteValueCloudVariable<T>);

            public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.WriteValueCloudVariable<T> TypedNodeInstance { get; private set; }

            public override INode NodeInstance => TypedNodeInstance;

            // Binding is one-time: the call throws if a runtime node is already set, until
            // ClearInstance runs. The `as` cast returns null for an incompatible N, but the
            // instance is still stored.
            public override N Instantiate<N>() where N : class
            {
                if (TypedNodeInstance != null)
                {
                    throw new InvalidOperationException("Node has already been instantiated");
                }

                global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.WriteValueCloudVariable<T> construction = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.WriteValueCloudVariable<T>();
                TypedNodeInstance = construction;
                return construction as N;
            }

            // Only a runtime node of exactly this closed generic type is accepted; anything else
            // throws and leaves the binding unchanged.
            protected override void AssociateInstanceInternal(INode node)
            {
                if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.WriteValueCloudVariable<T> typedNode)
                {
                    TypedNodeInstance = typedNode;
                }
                else
                {
                    throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.WriteValueCloudVariable<T>));
                }
            }

            public override void ClearInstance()
            {
                TypedNodeInstance = null;
            }
            public override int NodeInputCount => base.NodeInputCount + 1;
            // The base inputs are resolved first. Local index 0 is Value, and anything else is
            // decremented by one and returned as null, so a local index of 2 leaves 1 behind.
            protected override ISyncRef GetInputInternal(ref int index)
            {
                if (base.GetInputInternal(ref index) is ISyncRef syncRef)
                {
                    return syncRef;
                }

                if (index == 0)
                {
                    return Value;
                }

                index--;
                return null;
            }


            public override string NodeName => "Write Cloud Variable";

            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                Value = new SyncRef<INodeValueOutput<T>>();
            }

            // Indexes 3 to 7 are the inherited Path, VariableOwnerId, OnRequest, OnDone and
            // OnFail, and Value is last at 8; any other index throws.
            public override ISyncMember GetSyncMember(int index)
            {
                switch (index)
                {
                    case 0: return persistent;
                    case 1: return updateOrder;
                    case 2: return EnabledField;
                    case 3: return Path;
                    case 4: return VariableOwnerId;
                    case 5: return OnRequest;
                    case 6: return OnDone;
                    case 7: return OnFail;
                    case 8: return Value;
                    default: throw new ArgumentOutOfRangeException();
                }
            }

            public static WriteValueCloudVariable<T> __New() => new WriteValueCloudVariable<T>();
        }
    }
}
