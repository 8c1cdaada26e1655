/*
 * Wraps the ulong-to-uint runtime cast node in a component that tracks a single node instance
 * through TypedNodeInstance. Creation through Instantiate and adoption through
 * AssociateInstanceInternal both set it, ClearInstance drops it, and NodeInstance stays null in
 * between.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_ulong_To_uint : ValueCast<ulong, uint> {
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_uint TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_uint);
	public override N Instantiate<N>() {
		if (TypedNodeInstance is not null) {
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_uint();
		TypedNodeInstance = node;
		// The node is stored before returning, so NodeInstance sees it even when the as cast to N
		// yields null.
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
		// Only a Cast_ulong_To_uint runtime node, or a subclass of it, passes this test, and null
		// fails it.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_uint typedNode) {
			TypedNodeInstance = typedNode;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_uint));
	}
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	#region Node Input Sync Members
	#endregion

	#region Node Output Sync Members
	#endregion

	public Cast_ulong_To_uint() {
	}

	// Nothing beyond the base setup runs here, which matches the empty input and output regions
	// above.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index) {
		switch (index) {
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Input;
			default: throw new System.ArgumentOutOfRangeException();
		}
	}

	public static Cast_ulong_To_uint __New() {
		return new Cast_ulong_To_uint();
	}
}
