/*
 * Keeps the synced state of a runtime Atan2 node that takes a float3 Y input and a scalar float X
 * input and yields float3. Y and X reference the outputs wired into those inputs and are assigned
 * in InitializeSyncMembers. Instantiate creates and stores the runtime node,
 * AssociateInstanceInternal stores an existing one after a type check, and ClearInstance drops it.
 * Index lookups for inputs and members place Y before X. Data saved under legacy version 0 is
 * loaded with its X and Y entries exchanged.
 */
using System;
using System.Linq;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ComponentManagement;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.MaterialProviders;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.UI;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.CloudX;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Fonts;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ParticleActions;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Reflection;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Spatial;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Strings;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utiliy;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Runtimes.Execution.Nodes.CloudX.Evaluator;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    [Grouping("Core.Math.Atan2")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
    public class Atan2_Float3_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3>, IProtoFluxLegacyLoader
    {
        public SyncRef<INodeValueOutput<float3>> Y;
        // Scalar float source for X, while Y above takes float3.
        public SyncRef<INodeValueOutput<float>> X;
        public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
        {
            // A stored type name containing this text with version exactly 0 selects the crosswise
            // load; other versions use the plain base load.
            if (control.GetLegacyTypeVersion((string s) => s.Contains("Atan2_Float3_Float")) == 0)
            {
                // The filter passes every name but "X" and "Y", keeping base loading away from
                // those two entries.
                base.Load(node, control, (string m) => m != "X" && m != "Y");
                if (node.ContainsKey("X"))
                {
                    // Saved "X" fills Y and saved "Y" fills X; for example, links saved as X to P
                    // and Y to Q become Y to P and X to Q.
                    onRemapped("Y", "X");
                    Y.Load(node["X"], control);
                }
                if (node.ContainsKey("Y"))
                {
                    onRemapped("X", "Y");
                    X.Load(node["Y"], control);
                }
            }
            else
            {
                base.Load(node, control);
            }
        }

        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float3_Float);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float3_Float TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Enforces one runtime node per component until ClearInstance resets
            // TypedNodeInstance.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float3_Float();
            TypedNodeInstance = node;
            // The as cast returns null for an incompatible N even though the node has been stored.
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node) {
            // Takes the runtime type or a subclass; anything else throws without changing
            // TypedNodeInstance.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float3_Float typed) {
                TypedNodeInstance = typed;
                
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan2_Float3_Float)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 2;
        protected override ISyncRef GetInputInternal(ref int index) {
            // The base lowers index past its own inputs via ref; a null result means the remaining
            // index belongs to Y or X.
            var baseInput = base.GetInputInternal(ref index);
            if (baseInput != null) return baseInput;

            switch(index) {
                case 0: return this.Y;
                case 1: return this.X;
                default:
                    // An index past X is lowered by 2 and null is returned so a caller can
                    // continue; 5 here leaves as 3.
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "Atan2";

        public Atan2_Float3_Float()
        {
        }

        protected override void InitializeSyncMembers() {
            // Base members first, then new references for Y and X, replacing any earlier ones.
            base.InitializeSyncMembers();
            
            Y = new SyncRef<INodeValueOutput<float3>>();
            X = new SyncRef<INodeValueOutput<float>>();
        }
        
        // Slots run persistent, updateOrder, EnabledField, Y, X; indices beyond 4 or below 0
        // throw.
        public override ISyncMember GetSyncMember(int index) {
            switch(index) {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Y;
                case 4: return X;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        public static Atan2_Float3_Float __New() {
            return new Atan2_Float3_Float();
        }
    }
}
