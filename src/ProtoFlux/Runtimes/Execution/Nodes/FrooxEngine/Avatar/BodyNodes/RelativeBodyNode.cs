/*
 * Wraps the runtime RelativeBodyNode node as a BodyNodeConverter over BodyNode. All its inputs and
 * outputs come from the base class, including the Node member. TypedNodeInstance holds the single
 * runtime node bound by Instantiate or AssociateInstanceInternal until ClearInstance resets it to
 * null.
 */
using ProtoFlux.Core;
using Renderite.Shared;
using System;
using FrooxEngine;

#nullable disable
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes
{
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars/Body Nodes" })]
    public class RelativeBodyNode : BodyNodeConverter<BodyNode>
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.RelativeBodyNode);

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.RelativeBodyNode TypedNodeInstance { get; private set; }

        public override INode NodeInstance => this.TypedNodeInstance;

        // Throws InvalidOperationException when a node is already bound, so ClearInstance must be
        // called before creating another.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.RelativeBodyNode node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.RelativeBodyNode();
            this.TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.RelativeBodyNode typedNode)
            {
                this.TypedNodeInstance = typedNode;
            }
            else
            {
                string typeName = this.NodeType?.ToString();
                throw new ArgumentException("Node instance is not of type " + typeName);
            }
        }

        // Dropping the reference is all that is needed before a fresh Instantiate or
        // AssociateInstanceInternal.
        public override void ClearInstance() => this.TypedNodeInstance = null;

        // Index 3 is the inherited Node member, after persistent, updateOrder and EnabledField.
        // Out-of-range indices throw.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Node;
                default: throw new ArgumentOutOfRangeException();
            }
        }
    }
}
