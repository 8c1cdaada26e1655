/*
 * Exposes the runtime FromToRotation_floatQ node as a synced value node that yields a floatQ from
 * two float3 inputs, From and To. The input references are created in InitializeSyncMembers.
 * TypedNodeInstance holds the single runtime node, which Instantiate creates or
 * AssociateInstanceInternal adopts, and ClearInstance clears it. Inputs are exposed by index
 * through GetInputInternal and GetSyncMember, with From before To and both after the inherited
 * members.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;
[global::FrooxEngine.GroupingAttribute("Core.Math.Rotation.FromToRotation")]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Rotation")]
public partial class FromToRotation_floatQ : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.floatQ> {
/// <summary>
/// The <see cref="Elements.Core.float3"/> for input value "from".
/// </summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>> From;
/// <summary>
/// The <see cref="Elements.Core.float3"/> for input value "to".
/// </summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>> To;
/// <summary>
/// Base initialization runs before the inputs, which stay null until assigned here.
/// </summary>
protected override void InitializeSyncMembers() {
    base.InitializeSyncMembers();
    From = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>>();
    To = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>>();
}
public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.FromToRotation_floatQ);
public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.FromToRotation_floatQ TypedNodeInstance { get; private set; }
public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
public override N Instantiate<N>() where N : class {
    // Throws when a runtime node is already bound; call ClearInstance before instantiating again.
    if(TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
    var value = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.FromToRotation_floatQ();
    TypedNodeInstance = value;
    // The as cast gives null for an incompatible type argument, but TypedNodeInstance is already
    // set.
    return value as N;
}
protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
    // Binds an existing runtime node only of this type; otherwise the ArgumentException below is
    // thrown, and any held instance is replaced without a check.
    if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.FromToRotation_floatQ typedNode) {
        TypedNodeInstance = typedNode;
        return;
    }
    throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.FromToRotation_floatQ)}");
}
public override void ClearInstance() {
    TypedNodeInstance = null;
}
public override int NodeInputCount => base.NodeInputCount + 2;
protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
    var input = base.GetInputInternal(ref index);
    if(input is not null) { return input; }
    switch(index) {
        case 0: return From;
        case 1: return To;
        // The index is past both local inputs, so it drops by 2 and null is returned. For example,
        // an index of 3 left after the base call leaves as 1.
        default: { index -= 2; return null; }
    }
}
public override string NodeName => "From To Rotation";
public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
    switch(index){
        case 0: return persistent;
        case 1: return updateOrder;
        case 2: return EnabledField;
        case 3: return From;
        case 4: return To;
        // Only 0 to 4 are valid: the three inherited members, then From and To.
        default: throw new System.ArgumentOutOfRangeException();
    }
}
public static FromToRotation_floatQ __New() {
    return new FromToRotation_floatQ();
}
}
