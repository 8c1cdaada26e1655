/*
 * Wraps a runtime node of the same name for the sync system, holding one input reference N of
 * float4 values. Instantiate or AssociateInstanceInternal sets the wrapped instance and
 * ClearInstance clears it. Inputs are resolved after the base class's own, and sync members
 * through a fixed index table.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
[global::FrooxEngine.Grouping("Core.Math.Atan")]
public class Atan_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float4>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.float4>> N;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan_Float4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan_Float4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws while an instance is held, so ClearInstance must come first; `as N` gives null
		// when the requested type doesn't fit, while the new node is still stored.
		return (TypedNodeInstance is not null) ? throw new System.InvalidOperationException("Node has already been instantiated") : ((TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan_Float4()) as N);
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Unlike Instantiate, this replaces any held instance; a node of another type throws and
		// leaves the current one in place.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan_Float4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan_Float4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => 1 + base.NodeInputCount;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
		if (result is not null)
		{
			return result;
		}
		// If the base returns null, a remaining 0 selects N; a larger index is reduced by one so
		// later lookups skip N, e.g. 1 becomes 0.
		if (index == 0)
		{
			return N;
		}
		index--;
		return null;
	}

	public override string NodeName => "Tan<sup>-1";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.float4>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// After the three inherited members, N takes index 3; indexes outside 0 to 3 throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new System.ArgumentOutOfRangeException(), 
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Atan_Float4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Atan_Float4();
	}
}
