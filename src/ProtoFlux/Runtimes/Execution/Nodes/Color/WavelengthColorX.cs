/*
 * Connects the synced graph to one runtime node that turns a float Wavelength input into a colorX
 * value. The wrapper owns at most one runtime instance at a time: Instantiate refuses to run while
 * one is stored, AssociateInstanceInternal swaps in an existing node of the exact runtime type,
 * and ClearInstance forgets it. Wavelength is the single input reported after the base inputs and
 * the fourth synced member.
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
    public class WavelengthColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
    {
        // Synced reference to the float output that supplies the wavelength.
        public SyncRef<INodeValueOutput<float>> Wavelength;

        public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.WavelengthColorX);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Color.WavelengthColorX TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Color.WavelengthColorX instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.WavelengthColorX();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Unlike Instantiate, this replaces any stored instance without checking. A null or
            // differently typed node fails the as cast and ends in the ArgumentException below.
            global::ProtoFlux.Runtimes.Execution.Nodes.Color.WavelengthColorX instance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Color.WavelengthColorX;
            if (instance != null)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.WavelengthColorX)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Adds one to the base count, matching the single Wavelength slot in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef syncRef = base.GetInputInternal(ref index);
            if (syncRef != null) return syncRef;
            if (index == 0) return Wavelength;
            index -= 1;
            return null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Wavelength = new SyncRef<INodeValueOutput<float>>();
        }

        // Indices 0 to 2 are the base members and 3 is Wavelength; any other index throws, so a
        // new synced member needs a new case here.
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
