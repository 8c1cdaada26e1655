/*
 * Wraps an asynchronous eight-argument function node for the data model. Arguments 0, 1, 2, 6 and
 * 7 and the result are unmanaged and connect to value outputs, while arguments 3, 4 and 5 connect
 * to object outputs. The matching runtime node from FrooxEngine.ProtoFlux.CoreNodes is held in
 * TypedNodeInstance. It is set either by Instantiate, which refuses to run twice, or by
 * AssociateInstanceInternal, and ClearInstance sets it to null. Inputs, outputs and sync members
 * are reached by position, with inherited entries before the ones declared here.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.DataModelTypes)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
	where TResult : unmanaged
{
	/// <summary>
	/// Points at the runtime node class in the other namespace, not at this proxy.
	/// </summary>
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		}
	}
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	/// <summary>
	/// Throws while a node is already held, so ClearInstance must come before a second creation.
	/// The "as" cast gives null when N does not fit, and even then the node stays stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		this.TypedNodeInstance = result;
		return result as N;
	}

	/// <summary>
	/// A null argument or any non-matching node fails the pattern test and throws, so
	/// TypedNodeInstance keeps its old value.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node2)
		{
			this.TypedNodeInstance = node2;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Unmanaged type arguments reference value outputs and the others reference object outputs.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	/// <summary>
	/// Eight argument inputs come after the base class's inputs.
	/// </summary>
	public override int NodeInputCount
	{
		get
		{
			return 8 + base.NodeInputCount;
		}
	}
	public override int NodeOutputCount
	{
		get
		{
			return 1 + base.NodeOutputCount;
		}
	}

	/// <summary>
	/// The base lookup runs first; a null from it means the leftover index is counted from Arg0.
	/// For example, a leftover 7 returns Arg7, while 12 is lowered to 4 and null is returned for a
	/// subclass to use.
	/// </summary>
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef baseResult;
		baseResult = base.GetInputInternal(ref index);
		if (baseResult != null)
		{
			return baseResult;
		}
		switch (index)
		{
		case 0:
			return this.Arg0;
		case 1:
			return this.Arg1;
		case 2:
			return this.Arg2;
		case 3:
			return this.Arg3;
		case 4:
			return this.Arg4;
		case 5:
			return this.Arg5;
		case 6:
			return this.Arg6;
		case 7:
			return this.Arg7;
		default:
			index = index - 8;
			break;
		}
		return null;
	}

	/// <summary>
	/// A leftover 0 returns Result; any other leftover index is lowered by one and null comes back.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput baseResult;
		baseResult = base.GetOutputInternal(ref index);
		if (baseResult != null)
		{
			return baseResult;
		}
		switch (index)
		{
		case 0:
			return this.Result;
		default:
			index = index - 1;
			break;
		}
		return null;
	}

	public override string NodeName
	{
		get
		{
			return "Async Function Proxy";
		}
	}

	public AsyncValueFunctionProxy()
	{
	}

	/// <summary>
	/// The base members must be created before this class adds its eight argument references and
	/// the result output.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Positions 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7 and 13 is Result; other
	/// indices throw. The order of these cases fixes what each position refers to.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return this.persistent;
		case 1:
			return this.updateOrder;
		case 2:
			return this.EnabledField;
		case 3:
			return this.Next;
		case 4:
			return this.Method;
		case 5:
			return this.Arg0;
		case 6:
			return this.Arg1;
		case 7:
			return this.Arg2;
		case 8:
			return this.Arg3;
		case 9:
			return this.Arg4;
		case 10:
			return this.Arg5;
		case 11:
			return this.Arg6;
		case 12:
			return this.Arg7;
		case 13:
			return this.Result;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Static factory that returns a new proxy from the parameterless constructor.
	/// </summary>
	public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
