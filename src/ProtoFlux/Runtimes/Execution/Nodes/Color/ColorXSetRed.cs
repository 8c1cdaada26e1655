/*
 * Wraps the runtime ColorXSetRed node as a synced component that outputs a colorX from a source
 * color and a float, each referenced as another node's output. The wrapper owns at most one
 * runtime node in TypedNodeInstance. Instantiate creates it, AssociateInstanceInternal adopts it,
 * and ClearInstance releases it. The base class walks the inputs through NodeInputCount and
 * GetInputInternal, and walks the synced members through GetSyncMember.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels" })]
public class ColorXSetRed : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.colorX>
{
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetRed); } }
    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetRed TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) { throw new global::System.InvalidOperationException("Node has already been instantiated"); }
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetRed node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetRed();
        // Recorded before the cast below, so the node stays held even when the cast gives null.
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A matching node replaces any instance held now, with no already-instantiated check like
        // the one in Instantiate.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetRed typed) { TypedNodeInstance = typed; return; }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetRed)?.ToString() + "");
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.colorX>> Color;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Value;
    // Two more than the base, matching the two cases in GetInputInternal; a base count of 1 would
    // give 3.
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
                    // Two is subtracted, so an index past Color and Value leaves reduced alongside
                    // the null; for example, 5 becomes 3.
                    return null;
            }
        }
    }
    public ColorXSetRed() { }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Color = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.colorX>>();
        Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
    }
    // Out-of-range indices such as 5 or -1 throw rather than returning null.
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
    public static new ColorXSetRed __New() { return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetRed(); }
}
