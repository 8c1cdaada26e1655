/*
 * Wraps a runtime ObjectConditional<T> node with three inputs: OnTrue and OnFalse, which reference
 * object outputs of T, and Condition, which references a Boolean value output. Unlike the
 * null-test wrappers, T carries no class constraint. The wrapper creates or binds one runtime
 * instance and resolves the three inputs by local index after the base class's own.
 */
namespace FrooxEngine .ProtoFlux .Runtimes .Execution .Nodes ;

[global::FrooxEngine.GroupingAttribute(@"Core.Conditional")]
[global::FrooxEngine.CategoryAttribute((global::System.String[])[@"ProtoFlux/Runtimes/Execution/Nodes/Operators"])]
public class ObjectConditional<T> : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectConditional<T>);
		}
	}
	public global::FrooxEngine.SyncRef<INodeObjectOutput<T>> OnTrue;
	public global::FrooxEngine.SyncRef<INodeObjectOutput<T>> OnFalse;
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Boolean>> Condition;
	public global::ProtoFlux.Runtimes.Execution.Nodes.ObjectConditional<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException(@"Node has already been instantiated");
		}
		var inst = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectConditional<T>();
		TypedNodeInstance = inst;
		return inst as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectConditional<T> tNode)
		{
			TypedNodeInstance = tNode;
			return;
		}
		throw new global::System.ArgumentException(@$"Node instance is not of type {typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ObjectConditional<T>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			// Three inputs are added, one per case handled in GetInputInternal.
			return base.NodeInputCount + 3;
		}
	}
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var output = base.GetInputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		// The slots run OnTrue, OnFalse, Condition. A leftover of 3 or more drops by three (for
		// example, 3 becomes 0), and null is returned so a later resolver can take it.
		switch (index)
		{
			case 0:
				return this.OnTrue;
			case 1:
				return this.OnFalse;
			case 2:
				return this.Condition;
			default:
				index -= 3;
				break;
		}
		;
		return null;
	}
	public override string NodeName
	{
		get
		{
			return @"?:";
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.OnTrue = new global::FrooxEngine.SyncRef<INodeObjectOutput<T>>();
		this.OnFalse = new global::FrooxEngine.SyncRef<INodeObjectOutput<T>>();
		// Condition is typed to a Boolean value output, not an object output, so only a
		// Boolean-producing node output fits it.
		this.Condition = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Boolean>>();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// OnTrue, OnFalse and Condition take positions 3 to 5, matching their input order.
		return index switch
		{
			0 => this.persistent,
			1 => this.updateOrder,
			2 => this.EnabledField,
			3 => this.OnTrue,
			4 => this.OnFalse,
			5 => this.Condition,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
	public static ObjectConditional<T> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ObjectConditional<T>();
	}
}
