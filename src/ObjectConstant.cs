/*
 * Wraps a runtime ObjectConstant<T> node that declares no inputs, outputs or references of its own
 * beyond its base, so it overrides no count or index lookup. It only creates or binds a single
 * runtime instance, names itself Constant, and exposes the three base sync members.
 */
namespace FrooxEngine .ProtoFlux .Runtimes .Execution .Nodes ;

[global::FrooxEngine.GroupingAttribute(@"Core.Constant")]
[global::FrooxEngine.CategoryAttribute((global::System.String[])[@"ProtoFlux/Runtimes/Execution/Nodes/Core"])]
public class ObjectConstant<T> : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectConstant<T>);
		}
	}
	public global::ProtoFlux.Runtimes.Execution.Nodes.ObjectConstant<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
	public override N Instantiate<N>()
	{
		// A held instance makes Instantiate throw; ClearInstance resets it so a new one can be
		// made.
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException(@"Node has already been instantiated");
		}
		var inst = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectConstant<T>();
		TypedNodeInstance = inst;
		return inst as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectConstant<T> tNode)
		{
			TypedNodeInstance = tNode;
			return;
		}
		throw new global::System.ArgumentException(@$"Node instance is not of type {typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ObjectConstant<T>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override string NodeName
	{
		get
		{
			return @"Constant";
		}
	}
	protected override void InitializeSyncMembers()
	{
		// Nothing is added here, so only the base members are set up.
		base.InitializeSyncMembers();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// With no members of its own, positions above 2 throw ArgumentOutOfRangeException.
		return index switch
		{
			0 => this.persistent,
			1 => this.updateOrder,
			2 => this.EnabledField,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
	public static ObjectConstant<T> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ObjectConstant<T>();
	}
}
