/*
 * Wraps a runtime ImpulseMultiplexer action node. It holds a reference to an Int32 value output
 * named Index and a reference list of node operations named Impulses. It creates or binds a single
 * runtime instance and reports one extra input and one extra impulse list over the base counts. It
 * resolves both by index after the base class has claimed its own.
 */
namespace FrooxEngine .ProtoFlux .Runtimes .Execution .Nodes ;

[global::FrooxEngine.CategoryAttribute((global::System.String[])[@"ProtoFlux/Runtimes/Execution/Nodes/Flow"])]
public class ImpulseMultiplexer : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ImpulseMultiplexer);
		}
	}
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Int32>> Index;
	public global::FrooxEngine.SyncRefList<INodeOperation> Impulses;
	public global::ProtoFlux.Runtimes.Execution.Nodes.ImpulseMultiplexer TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException(@"Node has already been instantiated");
		}
		var inst = new global::ProtoFlux.Runtimes.Execution.Nodes.ImpulseMultiplexer();
		TypedNodeInstance = inst;
		return inst as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ImpulseMultiplexer tNode)
		{
			TypedNodeInstance = tNode;
			return;
		}
		throw new global::System.ArgumentException(@$"Node instance is not of type {typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ImpulseMultiplexer)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			// Each count adds exactly the members this class resolves, so changing the field list
			// means updating both the count and the matching Get...Internal together.
			return base.NodeInputCount + 1;
		}
	}
	public override int NodeImpulseListCount
	{
		get
		{
			return base.NodeImpulseListCount + 1;
		}
	}
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var output = base.GetInputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		// Index is the only input here, so local 0 returns it. A leftover 1, for example, returns
		// null with index reduced to 0 for the next resolver.
		if (index == 0)
		{
			return this.Index;
		}
		index -= 1;
		return null;
	}
	protected override global::FrooxEngine.ISyncList GetImpulseListInternal(ref int index)
	{
		var output = base.GetImpulseListInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		if (index == 0)
		{
			return this.Impulses;
		}
		index -= 1;
		return null;
	}
	public override string NodeName
	{
		get
		{
			return @"Multiplex";
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Index = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Int32>>();
		this.Impulses = new global::FrooxEngine.SyncRefList<INodeOperation>();
	}
	/// <summary>
	/// Positions 0 to 2 are the base members, and 3 and 4 are Index and Impulses in declaration
	/// order. Any other value throws ArgumentOutOfRangeException.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => this.persistent,
			1 => this.updateOrder,
			2 => this.EnabledField,
			3 => this.Index,
			4 => this.Impulses,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
	public static ImpulseMultiplexer __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ImpulseMultiplexer();
	}
}
