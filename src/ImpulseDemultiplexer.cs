/*
 * Wraps a runtime ImpulseDemultiplexer node for the engine's synchronized data model. It holds an
 * operation list, an impulse reference and an Int32 value output, and it creates or binds one
 * runtime instance. Callers reach its members by category index: the base class claims the low
 * indices first, and this class maps whatever index is left. GetSyncMember fixes the positional
 * order of all six sync members.
 */
namespace FrooxEngine .ProtoFlux .Runtimes .Execution .Nodes ;

[global::FrooxEngine.CategoryAttribute((global::System.String[])[@"ProtoFlux/Runtimes/Execution/Nodes/Flow"])]
public class ImpulseDemultiplexer : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ImpulseDemultiplexer);
		}
	}
	public global::FrooxEngine.SyncList<SyncNodeOperation> Operations;
	public global::FrooxEngine.SyncRef<INodeOperation> OnTriggered;
	public NodeValueOutput<global::System.Int32> Index;
	public global::ProtoFlux.Runtimes.Execution.Nodes.ImpulseDemultiplexer TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
	public override N Instantiate<N>()
	{
		// A wrapper owns at most one runtime instance, so a second call throws until ClearInstance
		// resets the property.
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException(@"Node has already been instantiated");
		}
		var inst = new global::ProtoFlux.Runtimes.Execution.Nodes.ImpulseDemultiplexer();
		TypedNodeInstance = inst;
		// If N is not a type the new runtime node converts to by reference, as yields null, yet
		// the instance is still stored in TypedNodeInstance.
		return inst as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Unlike Instantiate, this replaces any instance already held. A node of another type
		// throws ArgumentException and leaves the property unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ImpulseDemultiplexer tNode)
		{
			TypedNodeInstance = tNode;
			return;
		}
		throw new global::System.ArgumentException(@$"Node instance is not of type {typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ImpulseDemultiplexer)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}
	public override int NodeImpulseCount
	{
		get
		{
			return base.NodeImpulseCount + 1;
		}
	}
	public override int NodeOperationListCount
	{
		get
		{
			return base.NodeOperationListCount + 1;
		}
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		// The index left by the base call is treated as local: 0 selects Index, and any other
		// value is reduced by one so an override further down can continue. For example, 3 returns
		// null with index now 2.
		if (index == 0)
		{
			return this.Index;
		}
		index -= 1;
		return null;
	}
	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		var output = base.GetImpulseInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		if (index == 0)
		{
			return this.OnTriggered;
		}
		index -= 1;
		return null;
	}
	protected override global::FrooxEngine.ISyncList GetOperationListInternal(ref int index)
	{
		var output = base.GetOperationListInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		if (index == 0)
		{
			return this.Operations;
		}
		index -= 1;
		return null;
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Operations = new global::FrooxEngine.SyncList<SyncNodeOperation>();
		this.OnTriggered = new global::FrooxEngine.SyncRef<INodeOperation>();
		this.Index = new NodeValueOutput<global::System.Int32>();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => this.persistent,
			1 => this.updateOrder,
			2 => this.EnabledField,
			3 => this.Operations,
			4 => this.OnTriggered,
			5 => this.Index,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
	public static ImpulseDemultiplexer __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ImpulseDemultiplexer();
	}
}
