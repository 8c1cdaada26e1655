/*
 * Wraps the runtime ColorXToHexCode node as a synced component whose output is a string. It is
 * built on ObjectFunctionNode rather than the ValueFunctionNode base the color setters use. Its
 * four inputs reference upstream outputs: a colorX, two bools, and a string prefix read from an
 * object output. TypedNodeInstance holds the single runtime node, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. The base class reaches the inputs
 * through NodeInputCount and GetInputInternal, and the synced members through GetSyncMember.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class ColorXToHexCode : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHexCode); } }
    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHexCode TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    public override N Instantiate<N>()
    {
        // A second Instantiate before ClearInstance throws, keeping one runtime node per wrapper.
        if (TypedNodeInstance != null) { throw new global::System.InvalidOperationException("Node has already been instantiated"); }
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHexCode node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHexCode();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHexCode typed) { TypedNodeInstance = typed; return; }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHexCode)?.ToString() + "");
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.colorX>> Color;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> ShortForm;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> IncludeAlpha;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>> Prefix;
    // Four inputs follow the base's, in the order Color, ShortForm, IncludeAlpha, Prefix.
    public override int NodeInputCount { get { return base.NodeInputCount + 4; } }
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef res = base.GetInputInternal(ref index);
        if (res != null) { return res; }
        else
        {
            // Once the base has no match, 0 to 3 select the four inputs in declaration order.
            switch (index)
            {
                case 0:
                    return Color;
                case 1:
                    return ShortForm;
                case 2:
                    return IncludeAlpha;
                case 3:
                    return Prefix;
                default:
                    // Indices past Prefix drop by 4 and return null; for example, 6 leaves as 2.
                    index -= 4;
                    return null;
            }
        }
    }
    public ColorXToHexCode() { }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Color = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.colorX>>();
        ShortForm = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
        IncludeAlpha = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
        // Prefix is an object-output reference, unlike the three value-output references above.
        Prefix = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<string>>();
    }
    // Member indices 3 to 6 are the inputs, after the three inherited members. Index 7 or more
    // throws.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Color,
            4 => ShortForm,
            5 => IncludeAlpha,
            6 => Prefix,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    public static new ColorXToHexCode __New() { return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToHexCode(); }
}
