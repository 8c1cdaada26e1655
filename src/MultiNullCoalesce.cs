/*
 * Wraps a runtime MultiNullCoalesce<T> node for reference types T, whose operands are a
 * variable-length reference list of object outputs of T. The list is exposed as one input list,
 * resolved after the base class's input lists. The wrapper creates or binds one runtime instance
 * of the same closed generic type.
 */
namespace FrooxEngine .ProtoFlux .Runtimes .Execution .Nodes ;

[global::FrooxEngine.GroupingAttribute(@"Core.MultiNullCoalesce")]
[global::FrooxEngine.CategoryAttribute((global::System.String[])[@"ProtoFlux/Runtimes/Execution/Nodes/Operators"])]
public class MultiNullCoalesce<T> : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>
where T : class
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.MultiNullCoalesce<T>);
		}
	}
	public global::FrooxEngine.SyncRefList<INodeObjectOutput<T>> Operands;
	public global::ProtoFlux.Runtimes.Execution.Nodes.MultiNullCoalesce<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
	public override N Instantiate<N>()
	{
		// A second Instantiate throws while an instance is held, so ClearInstance must run first.
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException(@"Node has already been instantiated");
		}
		var inst = new global::ProtoFlux.Runtimes.Execution.Nodes.MultiNullCoalesce<T>();
		TypedNodeInstance = inst;
		return inst as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.MultiNullCoalesce<T> tNode)
		{
			TypedNodeInstance = tNode;
			return;
		}
		throw new global::System.ArgumentException(@$"Node instance is not of type {typeof (global::ProtoFlux.Runtimes.Execution.Nodes.MultiNullCoalesce<T>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputListCount
	{
		get
		{
			// The whole Operands list counts as a single input list, however many entries it
			// holds.
			return base.NodeInputListCount + 1;
		}
	}
	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		var output = base.GetInputListInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		// Local 0 gives Operands; any other leftover is reduced by one and null is returned.
		if (index == 0)
		{
			return this.Operands;
		}
		index -= 1;
		return null;
	}
	public override string NodeName
	{
		get
		{
			return @"??";
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Operands = new global::FrooxEngine.SyncRefList<INodeObjectOutput<T>>();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Operands sits at sync position 3, after persistent, updateOrder and EnabledField.
		return index switch
		{
			0 => this.persistent,
			1 => this.updateOrder,
			2 => this.EnabledField,
			3 => this.Operands,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
	/// <summary>
	/// Returns a wrapper with no runtime instance yet.
	/// </summary>
	public static MultiNullCoalesce<T> __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.MultiNullCoalesce<T>();
	}
}
