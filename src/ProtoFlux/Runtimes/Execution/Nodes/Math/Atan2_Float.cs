/*
 * Synced wrapper for a float Atan2 runtime node, exposing inputs Y then X and keeping a single
 * runtime instance through Instantiate, AssociateInstanceInternal and ClearInstance. Loading
 * passes through Load, which asks LoadControl for the legacy version of this type. For version 0
 * it reads the saved X data into Y and the saved Y data into X, reporting each move to onRemapped.
 * Newer data loads straight, so both the input order and the sync member order stay Y before X.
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
    public class Atan2_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>, IProtoFluxLegacyLoader
    {
        // First float operand, reported as input 0 and sync member 3.
        public SyncRef<INodeValueOutput<float>> Y;

        public SyncRef<INodeValueOutput<float>> X;

        public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
        {
            // A substring test on the type name decides which legacy version is read; version 0
            // triggers the swap.
            if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Float")) == 0)
            {
                // The filter keeps X and Y out of the general load so the crossed loads below are
                // the only ones that set them.
                Load((DataTreeNode)node, control, (string m) => m != "X" && m != "Y");
                if (node.ContainsKey("X"))
                {
                    // Stored X becomes Y, and the handler hears about the renaming before the data
                    // is loaded.
                    onRemapped("Y", "X");
                    Y.Load(node["X"], control);
                }
                if (node.ContainsKey("Y"))
                {
                    // Stored Y becomes X; a missing key leaves X untouched.
                    onRemapped("X", "Y");
                    X.Load(node["Y"], control);
                }
            }
            else
            {
                // Current format: every member, X and Y included, loads under its own name.
                Load((DataTreeNode)node, control);
            }
        }

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Two inputs beyond the base, matching cases 0 and 1 of GetInputInternal.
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
                    // Indices beyond this class's two inputs shift down by 2; for example, 2
                    // becomes 0 for a subclass, and null is returned here.
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "Atan2";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Y is created before X, matching their order in GetInputInternal and GetSyncMember.
            Y = new SyncRef<INodeValueOutput<float>>();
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
