/*
 * Wraps the runtime ColorXSetGreen node as a synced component whose result is a colorX, taking a
 * color and a float from upstream outputs. One runtime node at a time lives in TypedNodeInstance.
 * Instantiate or AssociateInstanceInternal sets it, and ClearInstance resets it. The base class
 * reaches the two inputs through NodeInputCount and GetInputInternal, and reaches every synced
 * member by index through GetSyncMember.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels" })]
public class ColorXSetGreen : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.colorX>
{
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetGreen); } }
    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetGreen TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) { throw new global::System.InvalidOperationException("Node has already been instantiated"); }
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetGreen node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetGreen();
        TypedNodeInstance = node;
        // If N is not a type the node converts to, null is returned, although TypedNodeInstance
        // already holds the new node.
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Adopts an existing runtime node instead of creating one. A node of another type throws
        // below and leaves TypedNodeInstance unchanged.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetGreen typed) { TypedNodeInstance = typed; return; }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetGreen)?.ToString() + "");
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.colorX>> Color;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Value;
    // Adds Color and Value to whatever inputs the base counts.
    public override int NodeInputCount { get { return base.NodeInputCount + 2; } }
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef res = base.GetInputInternal(ref index);
        if (res != null) { return res; }
        else
        {
            switch (index)
            {
                case 0:
                    return Color;
                case 1:
                    return Value;
                default:
                    index -= 2;
                    return null;
            }
        }
    }
    public ColorXSetGreen() { }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Runs after the base so the inherited members exist first. Until these assignments run,
        // Color and Value are null, and GetSyncMember would hand out null for indices 3 and 4.
        Color = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.colorX>>();
        Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
    }
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Color,
            4 => Value,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    public static new ColorXSetGreen __New() { return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetGreen(); }
}
