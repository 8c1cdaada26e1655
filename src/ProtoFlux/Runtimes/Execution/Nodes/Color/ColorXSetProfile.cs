/*
 * Wraps the runtime ColorXSetProfile node as a synced component returning a colorX. It references
 * two upstream outputs: the color and a Renderite ColorProfile value. TypedNodeInstance holds the
 * wrapped runtime node; Instantiate or AssociateInstanceInternal fills it and ClearInstance clears
 * it. GetInputInternal and NodeInputCount present Color and Profile to the base class as inputs,
 * and GetSyncMember lists them after the three inherited synced members.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels" })]
public class ColorXSetProfile : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.colorX>
{
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetProfile); } }
    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetProfile TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    public override N Instantiate<N>()
    {
        // Throws while a runtime node is held, so ClearInstance must come first before
        // instantiating again.
        if (TypedNodeInstance != null) { throw new global::System.InvalidOperationException("Node has already been instantiated"); }
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetProfile node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetProfile();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetProfile typed) { TypedNodeInstance = typed; return; }
        // Reached only when node is some other type, and TypedNodeInstance keeps its previous
        // value.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetProfile)?.ToString() + "");
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.colorX>> Color;
    // Unlike the float Value input of the sibling setter nodes, this input takes a ColorProfile
    // from a value output.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Renderite.Shared.ColorProfile>> Profile;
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
                    return Profile;
                default:
                    // Indices beyond Profile drop by 2 and return null; index 4 leaves as 2.
                    index -= 2;
                    return null;
            }
        }
    }
    public ColorXSetProfile() { }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Color = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.colorX>>();
        Profile = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Renderite.Shared.ColorProfile>>();
    }
    // Profile is member 4 here but input 1 within GetInputInternal's switch, because this
    // numbering also counts persistent, updateOrder and EnabledField.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Color,
            4 => Profile,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    public static new ColorXSetProfile __New() { return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSetProfile(); }
}
