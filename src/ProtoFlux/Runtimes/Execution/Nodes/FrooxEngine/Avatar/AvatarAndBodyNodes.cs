/*
 * Defines the engine-side wrappers for avatar and body-node ProtoFlux nodes. Each wrapper names
 * its runtime counterpart through NodeType and holds the one runtime node it creates or is bound
 * to. Two abstract bases carry the shared wiring: NearestUserNode<D> supplies user-search inputs
 * and outputs, and BodyNodeConverter<T> supplies one BodyNode input feeding a typed value result.
 * Inputs and outputs are found by index: each level lets its base claim the index first, then maps
 * what is left onto its own fields. InitializeSyncMembers creates those fields, so the getters
 * return null for them until it has run.
 */
using System;
using Renderite.Shared;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar {
[Category("ProtoFlux/Runtimes/Execution/Nodes/Avatars")]
public partial class NearestUserHead : NearestUserNode<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserHead.Data>
{
    /// <summary>
    /// The runtime class shares this wrapper's simple name. The global:: path keeps the typeof from
    /// resolving to the wrapper itself.
    /// </summary>
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserHead);

    /// <summary>
    /// Holds the runtime node this wrapper owns. It is null until Instantiate or
    /// AssociateInstanceInternal sets it, and null again after ClearInstance.
    /// </summary>
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserHead TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Creates at most one runtime node per wrapper: a second call throws until ClearInstance
    /// resets the field. The result is cast with as, so asking for an N the runtime type does not
    /// fit returns null while the node is still stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserHead();
        this.TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// Binds an existing runtime node instead of creating one. A node of another type, or null,
    /// fails the pattern test and raises ArgumentException, leaving the current instance unchanged.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserHead typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserHead));
    }

    /// <summary>
    /// Only drops the reference so that Instantiate may run again; the runtime node object itself
    /// is not touched here.
    /// </summary>
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }}

/// <summary>
/// Shared base for nearest-user lookups. D, a struct implementing INearestData, picks the runtime
/// specialization, while the three inputs and three outputs are the same for every D. It declares
/// no instance property, so a concrete subclass such as NearestUserHead supplies TypedNodeInstance.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Avatars")]
public abstract class NearestUserNode<D> : VoidNode<FrooxEngineContext>, global::FrooxEngine.ProtoFlux.IMappableNode where D : struct, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.INearestData
{
    /// <summary>
    /// Inputs are SyncRef fields pointing at another node's output. The three outputs further down
    /// are owned by this node and created in InitializeSyncMembers.
    /// </summary>
    public SyncRef<INodeObjectOutput<Slot>> Reference;

    public SyncRef<INodeObjectOutput<User>> IgnoreUser;

    public SyncRef<INodeValueOutput<bool>> IgnoreAFK;

    public NodeObjectOutput<Slot> Slot;

    public NodeObjectOutput<User> User;

    public NodeValueOutput<float> Distance;

    /// <summary>
    /// Closes the runtime generic over the same D. NearestUserHead overrides this with its own
    /// concrete runtime type.
    /// </summary>
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserNode<D>);

    /// <summary>
    /// Adds this class's three inputs to the base count. The number must match the cases handled in
    /// GetInputInternal.
    /// </summary>
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 3;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 3;
        }
    }

    /// <summary>
    /// The base call either returns one of its own inputs, or lowers index by its own count and
    /// returns null, as the default branch here does. So index 0 below is this class's first input.
    /// Example: with the base range used up, a value of 1 returns IgnoreUser, while 4 reaches
    /// default, leaves as 1 and yields null for any subclass to map.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }

        switch (index)
        {
        case 0:
            return Reference;
        case 1:
            return IgnoreUser;
        case 2:
            return IgnoreAFK;
        default:
            index -= 3;
            return null;
        }
    }

    /// <summary>
    /// Uses the same scheme for outputs. Once the base passes, 0, 1 and 2 give Slot, User and
    /// Distance, and a larger index leaves lowered by three.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }

        switch (index)
        {
        case 0:
            return Slot;
        case 1:
            return User;
        case 2:
            return Distance;
        default:
            index -= 3;
            return null;
        }
    }

    /// <summary>
    /// The base runs first so its own members exist. The six fields are then created, and the index
    /// getters can only return them after this point.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Reference = new SyncRef<INodeObjectOutput<Slot>>();
        IgnoreUser = new SyncRef<INodeObjectOutput<User>>();
        IgnoreAFK = new SyncRef<INodeValueOutput<bool>>();
        Slot = new NodeObjectOutput<Slot>();
        User = new NodeObjectOutput<User>();
        Distance = new NodeValueOutput<float>();
    }

    /// <summary>
    /// Numbering here is flat, not relative to the base. Positions 0 to 2 are the inherited
    /// persistent, updateOrder and EnabledField, followed by inputs and then outputs in declaration
    /// order. Any other index, negative ones included, throws ArgumentOutOfRangeException, so a new
    /// field needs its own case here.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
        case 0: return persistent;
        case 1: return updateOrder;
        case 2: return EnabledField;
        case 3: return Reference;
        case 4: return IgnoreUser;
        case 5: return IgnoreAFK;
        case 6: return Slot;
        case 7: return User;
        case 8: return Distance;
        default: throw new ArgumentOutOfRangeException();
        }
    }
}

[Category("ProtoFlux/Runtimes/Execution/Nodes/Avatars")]
public partial class UserFingerPoseSource : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ObjectFunctionNode<FrooxEngineContext, IFingerPoseSourceComponent>
{
    /// <summary>
    /// Sole input added here. ObjectFunctionNode supplies the IFingerPoseSourceComponent result, so
    /// this class leaves the output count and output lookup to the base.
    /// </summary>
    public SyncRef<INodeObjectOutput<User>> User;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.UserFingerPoseSource);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.UserFingerPoseSource TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.UserFingerPoseSource();
        this.TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.UserFingerPoseSource typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.UserFingerPoseSource));
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    /// <summary>
    /// One input on top of the base. This matches GetInputInternal, which maps local index 0 to
    /// User.
    /// </summary>
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 1;
        }
    }

    /// <summary>
    /// After the base has claimed its range, only 0 maps to User. Any other value leaves lowered by
    /// one and returns null.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }

        switch (index)
        {
        case 0:
            return User;
        default:
            index -= 1;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new SyncRef<INodeObjectOutput<User>>();
    }

    /// <summary>
    /// User takes position 3, right after the three inherited members; 4 and above throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
        case 0: return persistent;
        case 1: return updateOrder;
        case 2: return EnabledField;
        case 3: return User;
        default: throw new ArgumentOutOfRangeException();
        }
    }
}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes {
[Category("ProtoFlux/Runtimes/Execution/Nodes/Avatars/Body Nodes")]
public partial class BodyNodeChirality : BodyNodeConverter<Chirality>
{
    /// <summary>
    /// Fixes BodyNodeConverter's T to Chirality. It adds no fields, so input wiring and sync
    /// members come entirely from the base.
    /// </summary>
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.BodyNodeChirality);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.BodyNodeChirality TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.BodyNodeChirality();
        this.TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.BodyNodeChirality typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.BodyNodeChirality));
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }}

/// <summary>
/// Base for nodes that read one BodyNode value and yield a single unmanaged T. It runs on the plain
/// ExecutionContext rather than FrooxEngineContext and carries the GenericTypes attribute with the
/// All group. Within this file, subclasses close T to Chirality, int, FingerSegmentType,
/// FingerType, BodyNode and bool.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Avatars/Body Nodes")]
[GenericTypes(GenericTypesAttribute.Group.All)]
public abstract class BodyNodeConverter<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged
{
    /// <summary>
    /// The one input every converter has. A subclass that adds inputs, such as GetSide, numbers its
    /// own after this one.
    /// </summary>
    public SyncRef<INodeValueOutput<BodyNode>> Node;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.BodyNodeConverter<T>);

    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 1;
        }
    }

    /// <summary>
    /// Once the base passes, local 0 is Node. Anything else leaves lowered by one, so in GetSide
    /// the next index arrives there as 0 and returns Side.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }

        switch (index)
        {
        case 0:
            return Node;
        default:
            index -= 1;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Node = new SyncRef<INodeValueOutput<BodyNode>>();
    }

    /// <summary>
    /// Node sits at position 3. GetSide replaces this method and must repeat Node at 3 before
    /// adding its own member at 4.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
        case 0: return persistent;
        case 1: return updateOrder;
        case 2: return EnabledField;
        case 3: return Node;
        default: throw new ArgumentOutOfRangeException();
        }
    }
}

[Category("ProtoFlux/Runtimes/Execution/Nodes/Avatars/Body Nodes")]
public partial class ComposeFinger : ValueFunctionNode<FrooxEngineContext, BodyNode>
{
    /// <summary>
    /// Three typed inputs feed the BodyNode result. Their declaration order here is the order in
    /// which GetInputInternal and GetSyncMember number them.
    /// </summary>
    public SyncRef<INodeValueOutput<FingerType>> Finger;

    public SyncRef<INodeValueOutput<FingerSegmentType>> Segment;

    public SyncRef<INodeValueOutput<Chirality>> Chirality;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.ComposeFinger);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.ComposeFinger TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.ComposeFinger();
        this.TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.ComposeFinger typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.ComposeFinger));
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    /// <summary>
    /// Adds three to the base count, matching cases 0 to 2 of GetInputInternal.
    /// </summary>
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 3;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }

        switch (index)
        {
        case 0:
            return Finger;
        case 1:
            return Segment;
        case 2:
            return Chirality;
        default:
            index -= 3;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Finger = new SyncRef<INodeValueOutput<FingerType>>();
        Segment = new SyncRef<INodeValueOutput<FingerSegmentType>>();
        Chirality = new SyncRef<INodeValueOutput<Chirality>>();
    }

    /// <summary>
    /// Finger, Segment and Chirality take positions 3 to 5 after the inherited members; 6 and
    /// beyond throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
        case 0: return persistent;
        case 1: return updateOrder;
        case 2: return EnabledField;
        case 3: return Finger;
        case 4: return Segment;
        case 5: return Chirality;
        default: throw new ArgumentOutOfRangeException();
        }
    }
}

[Category("ProtoFlux/Runtimes/Execution/Nodes/Avatars/Body Nodes")]
public partial class FingerNodeIndex : BodyNodeConverter<int>
{
    /// <summary>
    /// Differs from its converter siblings only in its runtime type and in T being int.
    /// </summary>
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.FingerNodeIndex);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.FingerNodeIndex TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.FingerNodeIndex();
        this.TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.FingerNodeIndex typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.FingerNodeIndex));
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }}

[Category("ProtoFlux/Runtimes/Execution/Nodes/Avatars/Body Nodes")]
public partial class GetFingerSegmentType : BodyNodeConverter<FingerSegmentType>
{
    /// <summary>
    /// GetFingerSegmentType and GetFingerType below add nothing beyond their runtime type and their
    /// choice of T.
    /// </summary>
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetFingerSegmentType);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetFingerSegmentType TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetFingerSegmentType();
        this.TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetFingerSegmentType typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetFingerSegmentType));
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }}

[Category("ProtoFlux/Runtimes/Execution/Nodes/Avatars/Body Nodes")]
public partial class GetFingerType : BodyNodeConverter<FingerType>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetFingerType);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetFingerType TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetFingerType();
        this.TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetFingerType typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetFingerType));
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }}

[Category("ProtoFlux/Runtimes/Execution/Nodes/Avatars/Body Nodes")]
public partial class GetSide : BodyNodeConverter<BodyNode>
{
    /// <summary>
    /// An extra input beyond the inherited Node; T is BodyNode, so the result has the same type as
    /// the Node input.
    /// </summary>
    public SyncRef<INodeValueOutput<Chirality>> Side;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetSide);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetSide TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetSide();
        this.TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetSide typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetSide));
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    /// <summary>
    /// Counts one more than BodyNodeConverter, which has already added Node, so the total covers
    /// both Node and Side.
    /// </summary>
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 1;
        }
    }

    /// <summary>
    /// The base lookup already handles Node at its local 0 and lowers other values by one. So here,
    /// 0 means Side.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }

        switch (index)
        {
        case 0:
            return Side;
        default:
            index -= 1;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Side = new SyncRef<INodeValueOutput<Chirality>>();
    }

    /// <summary>
    /// This override replaces the base list rather than extending it. Node must stay at 3, or it
    /// would drop out of the numbering.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
        case 0: return persistent;
        case 1: return updateOrder;
        case 2: return EnabledField;
        case 3: return Node;
        case 4: return Side;
        default: throw new ArgumentOutOfRangeException();
        }
    }
}

[Category("ProtoFlux/Runtimes/Execution/Nodes/Avatars/Body Nodes")]
public partial class IsEye : BodyNodeConverter<bool>
{
    /// <summary>
    /// A converter whose T is bool. Like the other converters with no fields, it relies wholly on
    /// the base for its Node input.
    /// </summary>
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.IsEye);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.IsEye TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.IsEye();
        this.TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.IsEye typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.IsEye));
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }}
}
