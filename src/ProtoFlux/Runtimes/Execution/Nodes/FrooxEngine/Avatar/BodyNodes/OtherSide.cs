/*
 * Wraps the runtime OtherSide node as a BodyNodeConverter over BodyNode. It adds no inputs or
 * outputs of its own and relies on the inherited Node member. The component keeps one runtime node
 * in TypedNodeInstance, which is created by Instantiate, attached by AssociateInstanceInternal and
 * cleared by ClearInstance.
 */
using ProtoFlux.Core;
using Renderite.Shared;
using System;
using FrooxEngine;

#nullable disable
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes
{
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars/Body Nodes" })]
    public class OtherSide : BodyNodeConverter<BodyNode>
    {
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.OtherSide);

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.OtherSide TypedNodeInstance { get; private set; }

        public override INode NodeInstance => this.TypedNodeInstance;

        // Throws when a node is already bound, so only one runtime OtherSide exists per component
        // at a time.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.OtherSide node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.OtherSide();
            this.TypedNodeInstance = node;
            return node as N;
        }

        // Rejects any node that is not the runtime OtherSide type with an ArgumentException naming
        // the expected type.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.OtherSide typedNode)
            {
                this.TypedNodeInstance = typedNode;
            }
            else
            {
                string typeName = this.NodeType?.ToString();
                throw new ArgumentException("Node instance is not of type " + typeName);
            }
        }

        public override void ClearInstance() => this.TypedNodeInstance = null;

        // There are only four members: the three inherited ones and, at index 3, the Node member
        // from BodyNodeConverter. Other indices throw.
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
