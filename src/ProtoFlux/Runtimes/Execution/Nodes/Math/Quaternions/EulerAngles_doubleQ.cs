/*
 * Wraps the runtime EulerAngles_doubleQ node as a synced value node that turns a doubleQ input, Q,
 * into a double3 result. The single input reference is created in InitializeSyncMembers. The
 * runtime instance is either created by Instantiate or adopted by AssociateInstanceInternal, and
 * ClearInstance clears it. Q is reachable by index through GetInputInternal and GetSyncMember.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;
[global::FrooxEngine.GroupingAttribute("Core.Math.Rotation.EulerAngles")]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Rotation")]
public partial class EulerAngles_doubleQ : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double3> {
/// <summary>
/// The quaternion to get the Euler angles from.
/// </summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.doubleQ>> Q;
/// <summary>
/// Q gets a fresh, unlinked reference only after the base class has set up its own members.
/// </summary>
protected override void InitializeSyncMembers() {
    base.InitializeSyncMembers();
    Q = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.doubleQ>>();
}
public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.EulerAngles_doubleQ);
public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.EulerAngles_doubleQ TypedNodeInstance { get; private set; }
public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
public override N Instantiate<N>() where N : class {
    // Prevents binding a second runtime node; call ClearInstance before instantiating again.
    if(TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
    var value = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.EulerAngles_doubleQ();
    TypedNodeInstance = value;
    // Returned via an as cast, so an incompatible type argument yields null while the instance
    // stays stored.
    return value as N;
}
protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
    if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.EulerAngles_doubleQ typedNode) {
        TypedNodeInstance = typedNode;
        return;
    }
    throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.EulerAngles_doubleQ)}");
}
public override void ClearInstance() {
    TypedNodeInstance = null;
}
public override int NodeInputCount => base.NodeInputCount + 1;
protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
    var input = base.GetInputInternal(ref index);
    if(input is not null) { return input; }
    switch(index) {
        case 0: return Q;
        // Only index 0 is local here. Otherwise the index shrinks by 1 so the caller can go on;
        // for example, an index of 3 left after the base call comes back as 2 with null.
        default: { index -= 1; return null; }
    }
}
public override string NodeName => "Euler Angles";
public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
    switch(index){
        case 0: return persistent;
        case 1: return updateOrder;
        case 2: return EnabledField;
        // Q sits at index 3, after the three inherited members; higher indexes throw
        // ArgumentOutOfRangeException.
        case 3: return Q;
        default: throw new System.ArgumentOutOfRangeException();
    }
}
public static EulerAngles_doubleQ __New() {
    return new EulerAngles_doubleQ();
}
}
