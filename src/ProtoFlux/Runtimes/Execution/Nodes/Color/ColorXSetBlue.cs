/*
 * Wraps the runtime ColorXSetBlue node as a synced component that produces a colorX. It holds
 * references to two upstream outputs: the source color and a float. Instantiate or
 * AssociateInstanceInternal fills TypedNodeInstance, which NodeInstance exposes, and ClearInstance
 * empties it so Instantiate can run again. NodeInputCount and GetInputInternal let the base class
 * enumerate the inputs, and GetSyncMember numbers the synced members after the three inherited
 * ones.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels" })]
public class ColorXSetBlue : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.colorX>
{
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetBlue); } }
    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetBlue TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    public override N Instantiate<N>()
    {
        // A second call before ClearInstance throws, so a wrapper holds at most one runtime node.
        if (TypedNodeInstance != null) { throw new global::System.InvalidOperationException("Node has already been instantiated"); }
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetBlue node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetBlue();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetBlue typed) { TypedNodeInstance = typed; return; }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetBlue)?.ToString() + "");
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.colorX>> Color;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Value;
    public override int NodeInputCount { get { return base.NodeInputCount + 2; } }
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        // The base resolves its own inputs first. Only when it returns null is index matched here,
        // with Color at 0 and Value at 1.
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
                    // Past these two inputs the index is reduced by 2, so 3 leaves as 1 and null
                    // is returned.
                    index -= 2;
                    return null;
            }
        }
    }
    public ColorXSetBlue() { }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Color = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.colorX>>();
        Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
    }
    // Members 0 to 2 are inherited and 3 and 4 are this node's inputs. Any other index throws.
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
    public static new ColorXSetBlue __New() { return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetBlue(); }
}
