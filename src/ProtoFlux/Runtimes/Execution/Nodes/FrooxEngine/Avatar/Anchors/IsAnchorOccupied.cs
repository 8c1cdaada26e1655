/*
 * Wraps the runtime IsAnchorOccupied node, a boolean function of one Anchor input wired to another
 * node's anchor output. Instantiate creates and records the runtime node, and
 * AssociateInstanceInternal attaches an existing one. ClearInstance empties TypedNodeInstance so
 * the component can be instantiated again. The input and sync member lookups resolve indices after
 * the slots claimed by ValueFunctionNode and the inherited component members.
 */
using FrooxEngine;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors
{
    /// <summary>
    /// Whether an anchor is currently occupied by a user.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars/Anchors" })]
    public class IsAnchorOccupied : ValueFunctionNode<FrooxEngineContext, bool>
    {
        public readonly SyncRef<INodeObjectOutput<IAvatarAnchor>> Anchor = new SyncRef<INodeObjectOutput<IAvatarAnchor>>();
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.IsAnchorOccupied);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.IsAnchorOccupied TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;
        // A second call without ClearInstance throws InvalidOperationException. The as cast yields
        // null if N does not match the runtime type.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.IsAnchorOccupied node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.IsAnchorOccupied();
            TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.IsAnchorOccupied typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + NodeType);
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Adds exactly one input, Anchor, which must match the single case in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 1;
        // If the base returns a slot, the index fell within the base range. Otherwise index 0 is
        // Anchor and larger values drop by one, so 1 becomes 0 and null is returned for a subclass
        // to resolve.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            if (base.GetInputInternal(ref index) is ISyncRef inputInternal)
            {
                return inputInternal;
            }
            if (index == 0)
            {
                return Anchor;
            }
            index--;
            return null;
        }
        // Members 0 to 2 are inherited and Anchor is 3. Any other index throws
        // ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                {
                    return persistent;
                }
                case 1:
                {
                    return updateOrder;
                }
                case 2:
                {
                    return EnabledField;
                }
                case 3:
                {
                    return Anchor;
                }
                default:
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }
    }
}
