/*
 * Holds the synced side of a float2 Atan2 node: two float2 references, Y and X, plus one runtime
 * instance that is created, adopted or cleared on demand. Load is the legacy path. For data of
 * legacy version 0, it loads everything but X and Y, then fills Y from the saved X and X from the
 * saved Y, calling onRemapped for each. For other versions it defers to the ordinary load. Graph
 * lookups then see Y as input 0 and X as input 1 after the base inputs.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Linq;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    [Grouping("Core.Math.Atan2")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
    public class Atan2_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2>, IProtoFluxLegacyLoader
    {
        // Float2 operand listed first among this class's inputs and as sync member 3.
        public SyncRef<INodeValueOutput<float2>> Y;

        // Float2 operand listed second, sync member 4.
        public SyncRef<INodeValueOutput<float2>> X;

        public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
        {
            // Only type names containing "Atan2_Float2" are consulted, and a version of 0 means
            // the operands were stored crosswise.
            if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Float2")) == 0)
            {
                // Skipping X and Y here prevents them from being loaded once under their stored
                // names and then again swapped.
                Load((DataTreeNode)node, control, (string m) => m != "X" && m != "Y");
                if (node.ContainsKey("X"))
                {
                    // Maps the stored X member onto Y and loads it there; nothing happens if the
                    // key is missing.
                    onRemapped("Y", "X");
                    Y.Load(node["X"], control);
                }
                if (node.ContainsKey("Y"))
                {
                    // Maps the stored Y member onto X in the same way.
                    onRemapped("X", "Y");
                    X.Load(node["Y"], control);
                }
            }
            else
            {
                Load((DataTreeNode)node, control);
            }
        }

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float2);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float2 TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws while an instance is stored; ClearInstance must run first.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float2();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float2 instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float2;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float2)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 2;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef syncRef = base.GetInputInternal(ref index);
            if (syncRef != null) return syncRef;
            switch (index)
            {
                case 0:
                    return Y;
                case 1:
                    return X;
                default:
                    // An index past Y and X is reduced by 2 before null is returned; for example,
                    // 4 becomes 2.
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "Atan2";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Y = new SyncRef<INodeValueOutput<float2>>();
            X = new SyncRef<INodeValueOutput<float2>>();
        }

        // Base members occupy 0 to 2, then Y at 3 and X at 4; anything else throws.
        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
            {
                0 => persistent,
                1 => updateOrder,
                2 => EnabledField,
                3 => Y,
                4 => X,
                _ => throw new ArgumentOutOfRangeException(),
            };
        }
    }
}
