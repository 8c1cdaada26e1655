/*
 * Wraps a runtime NotNull<T> node with a Boolean result, for reference types T, taking one input
 * that references an object output of T. Its structure matches the IsNull wrapper. A single
 * runtime instance is created or bound, the one input is resolved after the base class's inputs,
 * and OverrideOverviewMode returns true.
 */
namespace FrooxEngine .ProtoFlux .Runtimes .Execution .Nodes ;

[global::FrooxEngine.GroupingAttribute(@"Core.NotNull")]
[global::FrooxEngine.CategoryAttribute((global::System.String[])[@"ProtoFlux/Runtimes/Execution/Nodes/Operators"])]
public class NotNull<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.Boolean>
where T : class
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.NotNull<T>);
		}
	}
	public global::FrooxEngine.SyncRef<INodeObjectOutput<T>> Instance;
	public global::ProtoFlux.Runtimes.Execution.Nodes.NotNull<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException(@"Node has already been instantiated");
		}
		var inst = new global::ProtoFlux.Runtimes.Execution.Nodes.NotNull<T>();
		TypedNodeInstance = inst;
		// When N does not match the runtime node, as gives null while TypedNodeInstance still
		// keeps the new instance.
		return inst as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Binding replaces any held instance without the check Instantiate makes. A mismatched
		// node throws and leaves the old one in place.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.NotNull<T> tNode)
		{
			TypedNodeInstance = tNode;
			return;
		}
		throw new global::System.ArgumentException(@$"Node instance is not of type {typeof (global::ProtoFlux.Runtimes.Execution.Nodes.NotNull<T>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 1;
		}
	}
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var output = base.GetInputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		if (index == 0)
		{
			return this.Instance;
		}
		// Leftover indices past Instance lose one (for example, 2 becomes 1), and the method
		// returns null.
		index -= 1;
		return null;
	}
	public override global::System.Nullable<global::System.Boolean> OverrideOverviewMode
	{
		get
		{
			return true;
		}
	}
	public override string NodeName
	{
		get
		{
			return @"NOT Null";
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Instance starts unset; it is the member at sync position 3.
		this.Instance = new global::FrooxEngine.SyncRef<INodeObjectOutput<T>>();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => this.persistent,
			1 => this.updateOrder,
			2 => this.EnabledField,
			3 => this.Instance,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
	public static NotNull<T> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.NotNull<T>();
	}
}
