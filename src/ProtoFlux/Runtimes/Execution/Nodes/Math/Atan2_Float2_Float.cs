/*
 * Wraps a mixed-type Atan2 runtime node whose Y input is a float2 and whose X input is a single
 * float, and whose result is float2. One runtime instance is kept through Instantiate,
 * AssociateInstanceInternal and ClearInstance, and NodeInstance reads it back as an INode. Load
 * checks the legacy type version. At version 0 it loads all other members first and then crosses
 * the saved X and Y entries into Y and X, notifying onRemapped. Otherwise it loads every member
 * directly.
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
    public class Atan2_Float2_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2>, IProtoFluxLegacyLoader
    {
        // Float2 operand; input 0 and sync member 3.
        public SyncRef<INodeValueOutput<float2>> Y;

        // Single float operand, unlike Y; input 1 and sync member 4.
        public SyncRef<INodeValueOutput<float>> X;

        public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
        {
            // Reads the legacy version for type names containing "Atan2_Float2_Float"; only 0
            // takes the crossed path.
            if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Float2_Float")) == 0)
            {
                // X and Y are excluded here and set by the keyed loads that follow.
                Load((DataTreeNode)node, control, (string m) => m != "X" && m != "Y");
                if (node.ContainsKey("X"))
                {
                    // The saved X entry is loaded into the float2 reference Y after onRemapped is
                    // told of the move.
                    onRemapped("Y", "X");
                    Y.Load(node["X"], control);
                }
                if (node.ContainsKey("Y"))
                {
                    // The saved Y entry is loaded into the float reference X; an absent key leaves
                    // X as initialized.
                    onRemapped("X", "Y");
                    X.Load(node["Y"], control);
                }
            }
            else
            {
                // Newer data already uses the current names, so a plain load suffices.
                Load((DataTreeNode)node, control);
            }
        }

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float2_Float);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float2_Float TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float2_Float instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float2_Float();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A null or differently typed node fails this cast and ends in the ArgumentException;
            // a match replaces any stored instance.
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float2_Float instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float2_Float;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float2_Float)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Two inputs are added to the base count; this must match GetInputInternal.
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
                    // For indices past this class's inputs, 2 is subtracted so a subclass sees its
                    // own numbering; for example, 3 becomes 1.
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "Atan2";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Y and X are created in the order used by GetInputInternal and GetSyncMember.
            Y = new SyncRef<INodeValueOutput<float2>>();
            X = new SyncRef<INodeValueOutput<float>>();
        }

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
