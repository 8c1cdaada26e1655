/*
 * Wraps the runtime ColorXSoftAdditiveBlend node as a synced component on top of ColorXBlendBase,
 * adding no inputs or fields of its own. It holds one runtime node in TypedNodeInstance through
 * Instantiate, AssociateInstanceInternal and ClearInstance.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class ColorXSoftAdditiveBlend : ColorXBlendBase
{
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSoftAdditiveBlend); } }
    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSoftAdditiveBlend TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    public override N Instantiate<N>()
    {
        // Throws if a node is already held; ClearInstance resets this.
        if (TypedNodeInstance != null) { throw new global::System.InvalidOperationException("Node has already been instantiated"); }
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSoftAdditiveBlend node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSoftAdditiveBlend();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSoftAdditiveBlend typed) { TypedNodeInstance = typed; return; }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSoftAdditiveBlend)?.ToString() + "");
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public ColorXSoftAdditiveBlend() { }
    protected override void InitializeSyncMembers()
    {
        // Declares no sync members of its own, so only the base ones are initialised.
        base.InitializeSyncMembers();
    }
    // Indices 3 and 4 return Source and Destination, inherited from ColorXBlendBase. Input
    // counting and lookup are also left to that base, since neither is overridden here.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Source,
            4 => Destination,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    // Returns a new wrapper with no runtime node.
    public static new ColorXSoftAdditiveBlend __New() { return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXSoftAdditiveBlend(); }
}
