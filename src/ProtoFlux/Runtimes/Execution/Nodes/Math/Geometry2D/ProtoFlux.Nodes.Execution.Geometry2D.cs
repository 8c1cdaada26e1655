/*
 * Four components wrap ProtoFlux runtime 2D geometry nodes. PointOnCircle is a value function that
 * returns a float2 from two float inputs. The other three are VoidNode-based intersection nodes
 * that take ray and shape inputs and expose two outputs each: a result value and an Intersects
 * flag. Each component holds at most one runtime node, which Instantiate creates,
 * AssociateInstanceInternal adopts or ClearInstance drops. Inputs and outputs are looked up by a
 * ref index after the base class's own slots, and GetSyncMember numbers the three base members
 * first, then inputs, then outputs, in declaration order; no geometry is computed in these
 * classes.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Runtime.CompilerServices;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D;

/// <summary>
/// Unlike the intersection components, this one returns its result as the node's own float2 value
/// rather than through output fields, so it has no GetOutputInternal.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 2D")]
public class PointOnCircle : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.PointOnCircle);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.PointOnCircle TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Float input taken from another node's output; it is input slot 0 of this class and sync
    /// member 3.
    /// </summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>> NormalizedPosition;

    /// <summary>
    /// Second float input: input slot 1 and sync member 4.
    /// </summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>> Radius;

    public override N Instantiate<N>()
    {
        // A second Instantiate throws rather than replacing the existing runtime node;
        // ClearInstance must run first.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.PointOnCircle result = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.PointOnCircle();
        TypedNodeInstance = result;
        return result as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Accepts only a PointOnCircle runtime node; anything else, null included, throws and
        // leaves the current instance in place.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.PointOnCircle typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.PointOnCircle));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Two inputs on top of the base count, which must stay in step with the two cases in
    /// GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // Trace of the remaining index: 0 gives NormalizedPosition, 1 gives Radius, and 5 becomes
        // 3 with null returned, so the index stays relative to whatever lookup follows.
        switch (index)
        {
        case 0:
            return NormalizedPosition;
        case 1:
            return Radius;
        default:
            index -= 2;
            break;
        }
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Both references are created here; before InitializeSyncMembers runs they are null, and
        // so are the lookups that return them.
        NormalizedPosition = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>>();
        Radius = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Inputs follow the three base members, so NormalizedPosition is 3 and Radius is 4; any
        // other index throws ArgumentOutOfRangeException.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => NormalizedPosition, 
            4 => Radius, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    /// <summary>
    /// Static factory returning a fresh component with no runtime node attached.
    /// </summary>
    public static PointOnCircle __New()
    {
        return new PointOnCircle();
    }
}

/// <summary>
/// Has no single return value; the runtime node's results are exposed on two output fields,
/// Intersection and Intersects.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 2D")]
public class RayRectangleIntersection : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayRectangleIntersection);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayRectangleIntersection TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>> Origin;

    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>> Direction;

    /// <summary>
    /// Rect input; together with Origin and Direction it makes up the three input slots.
    /// </summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.Rect>> Rectangle;

    /// <summary>
    /// Point output. This component creates its outputs itself, whereas its inputs only reference
    /// outputs of other nodes.
    /// </summary>
    public NodeValueOutput<global::Elements.Core.float2> Intersection;

    /// <summary>
    /// Boolean output at output slot 1, next to Intersection at slot 0.
    /// </summary>
    public NodeValueOutput<global::System.Boolean> Intersects;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayRectangleIntersection result = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayRectangleIntersection();
        TypedNodeInstance = result;
        return result as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayRectangleIntersection typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayRectangleIntersection));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Three inputs and two outputs beyond the base counts; these numbers must match the cases in
    /// GetInputInternal and GetOutputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // Inputs map to slot 0 Origin, 1 Direction and 2 Rectangle; a remaining index of 4 returns
        // null and leaves as 1.
        switch (index)
        {
        case 0:
            return Origin;
        case 1:
            return Direction;
        case 2:
            return Rectangle;
        default:
            index -= 3;
            break;
        }
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        // Outputs follow the same ref-index pattern as inputs: base outputs first, then
        // Intersection at 0 and Intersects at 1, with larger indexes lowered by 2.
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        switch (index)
        {
        case 0:
            return Intersection;
        case 1:
            return Intersects;
        default:
            index -= 2;
            break;
        }
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Origin = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        Direction = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        Rectangle = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.Rect>>();
        // Output objects are created together with the input references, so GetOutputInternal
        // returns null for them until this method has run.
        Intersection = new NodeValueOutput<global::Elements.Core.float2>();
        Intersects = new NodeValueOutput<global::System.Boolean>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Inputs take 3 to 5 and outputs take 6 and 7; inserting a member renumbers everything
        // after it.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Origin, 
            4 => Direction, 
            5 => Rectangle, 
            6 => Intersection, 
            7 => Intersects, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    /// <summary>
    /// Static factory returning a fresh component with no runtime node attached.
    /// </summary>
    public static RayRectangleIntersection __New()
    {
        return new RayRectangleIntersection();
    }
}

/// <summary>
/// Same shape as RayRectangleIntersection, but the target is a line given by two points instead of
/// a rectangle, so there are four inputs.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 2D")]
public class RayToLineIntersection : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayToLineIntersection);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayToLineIntersection TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>> Origin;

    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>> Direction;

    /// <summary>
    /// First of the two points that define the line; LinePoint1 is the second.
    /// </summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>> LinePoint0;

    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>> LinePoint1;

    public NodeValueOutput<global::Elements.Core.float2> Intersection;

    public NodeValueOutput<global::System.Boolean> Intersects;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Refuses to replace an existing runtime node; ClearInstance must run before a new one
            // can be created.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayToLineIntersection result = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayToLineIntersection();
        TypedNodeInstance = result;
        return result as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayToLineIntersection typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayToLineIntersection));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Four inputs and two outputs beyond the base counts, matching the switch cases below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 4;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // Slots run Origin, Direction, LinePoint0, LinePoint1; for example, a remaining index of 6
        // returns null and leaves as 2.
        switch (index)
        {
        case 0:
            return Origin;
        case 1:
            return Direction;
        case 2:
            return LinePoint0;
        case 3:
            return LinePoint1;
        default:
            index -= 4;
            break;
        }
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        // Intersection is output slot 0 and Intersects is slot 1; anything past them is lowered by
        // 2.
        switch (index)
        {
        case 0:
            return Intersection;
        case 1:
            return Intersects;
        default:
            index -= 2;
            break;
        }
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Origin = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        Direction = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        LinePoint0 = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        LinePoint1 = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        Intersection = new NodeValueOutput<global::Elements.Core.float2>();
        Intersects = new NodeValueOutput<global::System.Boolean>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Base members take 0 to 2, inputs 3 to 6, Intersection 7 and Intersects 8; any other
        // index throws.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Origin, 
            4 => Direction, 
            5 => LinePoint0, 
            6 => LinePoint1, 
            7 => Intersection, 
            8 => Intersects, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static RayToLineIntersection __New()
    {
        return new RayToLineIntersection();
    }
}

/// <summary>
/// Same inputs as RayToLineIntersection, but the first output is a float Distance rather than a
/// float2 point.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Geometry 2D")]
public class RayToLineIntersectionDistance : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayToLineIntersectionDistance);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayToLineIntersectionDistance TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>> Origin;

    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>> Direction;

    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>> LinePoint0;

    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>> LinePoint1;

    /// <summary>
    /// Single-precision distance output: output slot 0 and sync member 7.
    /// </summary>
    public NodeValueOutput<global::System.Single> Distance;

    public NodeValueOutput<global::System.Boolean> Intersects;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayToLineIntersectionDistance result = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayToLineIntersectionDistance();
        TypedNodeInstance = result;
        return result as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Accepts only a RayToLineIntersectionDistance runtime node; any other node, null
        // included, throws ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayToLineIntersectionDistance typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D.RayToLineIntersectionDistance));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 4;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        switch (index)
        {
        case 0:
            return Origin;
        case 1:
            return Direction;
        case 2:
            return LinePoint0;
        case 3:
            return LinePoint1;
        default:
            index -= 4;
            break;
        }
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        // Distance is slot 0 and Intersects is slot 1, the same layout as RayToLineIntersection,
        // so only the first output's type differs.
        switch (index)
        {
        case 0:
            return Distance;
        case 1:
            return Intersects;
        default:
            index -= 2;
            break;
        }
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Origin = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        Direction = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        LinePoint0 = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        LinePoint1 = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        // Distance and Intersects are created after the four inputs, and that order matches their
        // sync member numbers.
        Distance = new NodeValueOutput<global::System.Single>();
        Intersects = new NodeValueOutput<global::System.Boolean>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Sync member order: base members 0 to 2, inputs 3 to 6, Distance 7 and Intersects 8.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Origin, 
            4 => Direction, 
            5 => LinePoint0, 
            6 => LinePoint1, 
            7 => Distance, 
            8 => Intersects, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    /// <summary>
    /// Static factory returning a fresh component with no runtime node attached.
    /// </summary>
    public static RayToLineIntersectionDistance __New()
    {
        return new RayToLineIntersectionDistance();
    }
}
