/*
 * Wraps a runtime two-operand double node named Atan2, with synced references Y and X to the
 * outputs that feed it. Y is input 0 and X is input 1 after any base inputs. Besides the usual
 * create, adopt and clear cycle for its single runtime instance, the class is a legacy loader.
 * When Load sees legacy type version 0, it loads every other member normally and then loads the
 * stored X and Y entries into the opposite references. Any other version goes through the plain
 * DataTreeNode load.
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
    public class Atan2_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>, IProtoFluxLegacyLoader
    {
        // First operand; it is input 0 and sync member 3.
        public SyncRef<INodeValueOutput<double>> Y;

        public SyncRef<INodeValueOutput<double>> X;

        public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
        {
            // The predicate selects the legacy version of a type whose name contains
            // "Atan2_Double"; only version 0 takes the swapping path.
            if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Double")) == 0)
            {
                // Loads all members except X and Y, so neither is read under its stored name
                // before the swap.
                Load((DataTreeNode)node, control, (string m) => m != "X" && m != "Y");
                if (node.ContainsKey("X"))
                {
                    // The entry saved as X goes into Y, and onRemapped is told of this pairing. If
                    // the key is absent, Y keeps the reference it was initialized with.
                    onRemapped("Y", "X");
                    Y.Load(node["X"], control);
                }
                if (node.ContainsKey("Y"))
                {
                    // Mirror of the step above: the entry saved as Y fills X.
                    onRemapped("X", "Y");
                    X.Load(node["Y"], control);
                }
            }
            else
            {
                // Data of any other version keeps X and Y under their own names, so nothing is
                // remapped.
                Load((DataTreeNode)node, control);
            }
        }

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Double)?.ToString());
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
                    // Past Y and X, the index drops by 2 for subclasses; for example, 3 left after
                    // the base becomes 1.
                    index -= 2;
                    return null;
            }
        }

        // Same display name as the other Atan2 variants that share this grouping.
        public override string NodeName => "Atan2";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Y = new SyncRef<INodeValueOutput<double>>();
            X = new SyncRef<INodeValueOutput<double>>();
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
