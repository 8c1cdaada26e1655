/*
 * Wraps the runtime ColorXSetSaturation node as a synced component producing a colorX, fed by
 * references to an upstream color output and an upstream float output. TypedNodeInstance is the
 * single runtime node behind the wrapper. Instantiate builds it, AssociateInstanceInternal binds
 * an existing one, ClearInstance unsets it, and NodeInstance returns it untyped. NodeInputCount,
 * GetInputInternal and GetSyncMember give the base class positional access to the inputs and
 * synced members.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels" })]
public class ColorXSetSaturation : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.colorX>
{
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetSaturation); } }
    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetSaturation TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    public override N Instantiate<N>()
    {
        // Guards against replacing a held runtime node. Call ClearInstance first to create a new
        // one.
        if (TypedNodeInstance != null) { throw new global::System.InvalidOperationException("Node has already been instantiated"); }
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetSaturation node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetSaturation();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetSaturation typed) { TypedNodeInstance = typed; return; }
        // The message names the expected runtime type, and the held instance is left untouched
        // when this throws.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetSaturation)?.ToString() + "");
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
        // The base is asked first and may change index through ref. A null from it means the index
        // falls beyond the base inputs.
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
    public ColorXSetSaturation() { }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Created only after the base initialises its members, and these are the references
        // GetSyncMember returns at 3 and 4.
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
    // Static factory returning a new wrapper with no runtime node attached yet.
    public static new ColorXSetSaturation __New() { return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetSaturation(); }
}
