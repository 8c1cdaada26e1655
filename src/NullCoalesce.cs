/*
 * Wraps a runtime NullCoalesce<T> node for reference types T, with two inputs, A and B, each
 * referencing an object output of T. It creates or binds a single runtime instance and resolves A
 * and B by local index after the base class's inputs. It returns true from OverrideOverviewMode
 * and keeps A and B at sync positions 3 and 4.
 */
namespace FrooxEngine .ProtoFlux .Runtimes .Execution .Nodes ;

[global::FrooxEngine.GroupingAttribute(@"Core.NullCoalesce")]
[global::FrooxEngine.CategoryAttribute((global::System.String[])[@"ProtoFlux/Runtimes/Execution/Nodes/Operators"])]
public class NullCoalesce<T> : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>
where T : class
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.NullCoalesce<T>);
		}
	}
	public global::FrooxEngine.SyncRef<INodeObjectOutput<T>> A;
	public global::FrooxEngine.SyncRef<INodeObjectOutput<T>> B;
	public global::ProtoFlux.Runtimes.Execution.Nodes.NullCoalesce<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException(@"Node has already been instantiated");
		}
		var inst = new global::ProtoFlux.Runtimes.Execution.Nodes.NullCoalesce<T>();
		TypedNodeInstance = inst;
		return inst as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.NullCoalesce<T> tNode)
		{
			TypedNodeInstance = tNode;
			return;
		}
		throw new global::System.ArgumentException(@$"Node instance is not of type {typeof (global::ProtoFlux.Runtimes.Execution.Nodes.NullCoalesce<T>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			// Two inputs are added, matching cases 0 and 1 in GetInputInternal.
			return base.NodeInputCount + 2;
		}
	}
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var output = base.GetInputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		// Order matters: 0 is A and 1 is B, so swapping the cases swaps which connected output
		// each slot addresses. Leftovers drop by two (for example, 4 becomes 2), and null is
		// returned.
		switch (index)
		{
			case 0:
				return this.A;
			case 1:
				return this.B;
			default:
				index -= 2;
				break;
		}
		;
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
			// Same name string as MultiNullCoalesce; this class has fixed A and B inputs where
			// that one has an operand list.
			return @"??";
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Created in the same order as their positions in GetSyncMember.
		this.A = new global::FrooxEngine.SyncRef<INodeObjectOutput<T>>();
		this.B = new global::FrooxEngine.SyncRef<INodeObjectOutput<T>>();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => this.persistent,
			1 => this.updateOrder,
			2 => this.EnabledField,
			3 => this.A,
			4 => this.B,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
	public static NullCoalesce<T> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.NullCoalesce<T>();
	}
}
