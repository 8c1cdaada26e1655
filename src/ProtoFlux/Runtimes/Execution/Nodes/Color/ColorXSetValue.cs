/*
 * Wraps the runtime ColorXSetValue node in a synced component whose output is a colorX. Its inputs
 * reference an upstream color output and an upstream float output. The wrapper keeps one runtime
 * node in TypedNodeInstance, set by either Instantiate or AssociateInstanceInternal and emptied by
 * ClearInstance. Input lookup runs through NodeInputCount and GetInputInternal, and synced-member
 * lookup runs through GetSyncMember.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels" })]
public class ColorXSetValue : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.colorX>
{
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetValue); } }
    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetValue TypedNodeInstance { get; private set; }
    // Returns null whenever no runtime node is held, such as after ClearInstance.
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    public override N Instantiate<N>()
    {
        // Throws InvalidOperationException if a node is already held, whichever of the two paths
        // set it.
        if (TypedNodeInstance != null) { throw new global::System.InvalidOperationException("Node has already been instantiated"); }
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetValue node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetValue();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // The type test both checks and casts. On success it replaces the held node and returns
        // early.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetValue typed) { TypedNodeInstance = typed; return; }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetValue)?.ToString() + "");
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.colorX>> Color;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Value;
    // Inputs are counted as the base's plus Color and Value.
    public override int NodeInputCount { get { return base.NodeInputCount + 2; } }
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef res = base.GetInputInternal(ref index);
        // Only a null from the base lets the switch below run, with an index relative to this
        // class.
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
                    // Leaves index two lower, so 2 comes back as 0 along with null.
                    return null;
            }
        }
    }
    public ColorXSetValue() { }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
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
    public static new ColorXSetValue __New() { return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetValue(); }
}
