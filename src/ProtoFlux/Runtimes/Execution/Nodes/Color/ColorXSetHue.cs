/*
 * Wraps the runtime ColorXSetHue node as a synced component that yields a colorX from a source
 * color and a float, both read through references to other nodes' outputs. TypedNodeInstance
 * tracks the one runtime node this wrapper owns: Instantiate creates it, AssociateInstanceInternal
 * adopts one, and ClearInstance drops it. Inputs reach the base class through NodeInputCount and
 * GetInputInternal, and synced members reach it by position through GetSyncMember.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels" })]
public class ColorXSetHue : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.colorX>
{
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetHue); } }
    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetHue TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    public override N Instantiate<N>()
    {
        // Instantiating twice without ClearInstance in between throws InvalidOperationException.
        if (TypedNodeInstance != null) { throw new global::System.InvalidOperationException("Node has already been instantiated"); }
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetHue node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetHue();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetHue typed) { TypedNodeInstance = typed; return; }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetHue)?.ToString() + "");
    }
    public override void ClearInstance()
    {
        // Only the reference is dropped. A later Instantiate then creates a new runtime node.
        TypedNodeInstance = null;
    }
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.colorX>> Color;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Value;
    public override int NodeInputCount { get { return base.NodeInputCount + 2; } }
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs come first. A null result means index now counts from this class's inputs,
        // so 0 picks Color and 1 picks Value.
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
                    // Any index from 2 up is lowered by 2 and gives null; for example, 2 leaves as
                    // 0.
                    index -= 2;
                    return null;
            }
        }
    }
    public ColorXSetHue() { }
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
    // Hides the base factory of the same name and returns a fresh wrapper, not a runtime node.
    public static new ColorXSetHue __New() { return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetHue(); }
}
