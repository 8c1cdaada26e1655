/*
 * Wraps the runtime AxisAngle_doubleQ node as a synced value node that produces a doubleQ from a
 * double3 Axis input and a double Angle input. InitializeSyncMembers creates the two input
 * references. Instantiate or AssociateInstanceInternal binds the one runtime instance kept in
 * TypedNodeInstance, and ClearInstance drops it. GetInputInternal and GetSyncMember number the
 * inputs after the members the base class already holds.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;
[global::FrooxEngine.GroupingAttribute("Core.Math.Rotation.AxisAngle")]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Rotation")]
public partial class AxisAngle_doubleQ : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.doubleQ> {
/// <summary>
/// The axis of the rotation.
/// </summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double3>> Axis;
/// <summary>
/// The angle of the rotation.
/// </summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<double>> Angle;
/// <summary>
/// The base members are set up first, and each input then starts as a new reference that is not yet
/// linked to any output.
/// </summary>
protected override void InitializeSyncMembers() {
    base.InitializeSyncMembers();
    Axis = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double3>>();
    Angle = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
}
public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.AxisAngle_doubleQ);
public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.AxisAngle_doubleQ TypedNodeInstance { get; private set; }
public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
public override N Instantiate<N>() where N : class {
    // Only one runtime node is allowed per wrapper, so a second call throws until ClearInstance
    // resets TypedNodeInstance to null.
    if(TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
    var value = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.AxisAngle_doubleQ();
    TypedNodeInstance = value;
    return value as N;
}
/// <summary>
/// Adopts an existing runtime node instead of creating one. A node of any other type throws, and an
/// instance that is already held is overwritten without a check.
/// </summary>
protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
    if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.AxisAngle_doubleQ typedNode) {
        TypedNodeInstance = typedNode;
        return;
    }
    throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.AxisAngle_doubleQ)}");
}
public override void ClearInstance() {
    TypedNodeInstance = null;
}
public override int NodeInputCount => base.NodeInputCount + 2;
protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
    var input = base.GetInputInternal(ref index);
    if(input is not null) { return input; }
    switch(index) {
        case 0: return Axis;
        case 1: return Angle;
        // Neither local input matched, so the index drops by 2, the number of inputs this class
        // adds, and the caller can keep resolving. For example, an index of 4 left after the base
        // call comes back as 2 with null returned.
        default: { index -= 2; return null; }
    }
}
public override string NodeName => "Axis Angle";
public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
    switch(index){
        case 0: return persistent;
        case 1: return updateOrder;
        case 2: return EnabledField;
        case 3: return Axis;
        case 4: return Angle;
        // Indexes 0 to 2 are the inherited members and 3 and 4 are Axis and Angle; any other index
        // throws.
        default: throw new System.ArgumentOutOfRangeException();
    }
}
public static AxisAngle_doubleQ __New() {
    return new AxisAngle_doubleQ();
}
}
