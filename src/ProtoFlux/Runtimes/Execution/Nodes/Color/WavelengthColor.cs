/*
 * Pairs a synced node holding a float Wavelength input with a single runtime node of the same name
 * that produces a color value. The runtime instance is created by Instantiate or adopted by
 * AssociateInstanceInternal, and ClearInstance drops it. Between those calls the graph reads the
 * instance through NodeInstance and finds Wavelength through GetInputInternal, whose index follows
 * on after the base inputs. GetSyncMember numbers the synced members as three base members
 * followed by Wavelength.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color
{
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
    public class WavelengthColor : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color>
    {
        // Synced link to the float output that feeds the node; it is null until
        // InitializeSyncMembers creates it.
        public SyncRef<INodeValueOutput<float>> Wavelength;

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.WavelengthColor);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Color.WavelengthColor TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Color.WavelengthColor instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.WavelengthColor();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Color.WavelengthColor instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Color.WavelengthColor;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.WavelengthColor)?.ToString());
        }

        public override void ClearInstance()
        {
            // Only clears the stored reference, which lets Instantiate run again afterwards.
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef syncRef = base.GetInputInternal(ref index);
            if (syncRef != null) return syncRef;
            if (index == 0) return Wavelength;
            // When the index lies past this class's one input, it is reduced by 1 so a subclass
            // can test it against its own inputs. For example, 2 left after the base becomes 1,
            // and null is returned.
            index -= 1;
            return null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // Created after the base members so that the base keeps indices 0 to 2 and Wavelength
            // takes 3.
            Wavelength = new SyncRef<INodeValueOutput<float>>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            return index switch
            {
                0 => persistent,
                1 => updateOrder,
                2 => EnabledField,
                3 => Wavelength,
                _ => throw new ArgumentOutOfRangeException(),
            };
        }
    }
}
