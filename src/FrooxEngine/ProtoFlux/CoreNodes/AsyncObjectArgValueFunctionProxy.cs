/*
 * Wraps an asynchronous eight-argument function node for the data model. Synced references point
 * at the outputs that feed each argument, and a value output carries the awaited result. Arguments
 * 3, 6 and 7 and the result are unmanaged types, so they link to value outputs, while the other
 * five link to object outputs. A runtime node of the same generic shape from
 * FrooxEngine.ProtoFlux.CoreNodes is either created once by Instantiate or attached by
 * AssociateInstanceInternal. It stays in TypedNodeInstance until ClearInstance drops it. Inputs,
 * outputs and sync members are found by position, with members inherited from the base class
 * placed ahead of this class's own.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.DataModelTypes)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectArgValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
	where T3 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
	where TResult : unmanaged
{
	/// <summary>
	/// Names the runtime node type in the FrooxEngine.ProtoFlux.CoreNodes namespace, not this proxy
	/// class, though both share a name and type arguments.
	/// </summary>
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectArgValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		}
	}
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectArgValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	/// <summary>
	/// Creates the runtime node at most once; a second call with no ClearInstance in between
	/// throws. The cast with "as" yields null, not an exception, when N is not a type the new node
	/// converts to, yet the node is stored either way.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectArgValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectArgValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		this.TypedNodeInstance = result;
		return result as N;
	}

	/// <summary>
	/// A null node, or a node of any other generic shape, fails the type test and throws, leaving
	/// the current instance unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectArgValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node2)
		{
			this.TypedNodeInstance = node2;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectArgValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Each argument is fed from another node's output through these references; whether the
	/// reference targets an object or a value output follows from whether the type argument is
	/// constrained to unmanaged.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	/// <summary>
	/// Eight argument inputs are counted after those the base class reports.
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
	/// The base class is asked first; when it returns null, the index left behind is read as
	/// counting from Arg0. For example, an index of 3 left by the base returns Arg3, while 10 is
	/// lowered to 2 and null is returned, so a subclass can carry on from there.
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
	/// Same scheme as the inputs but with one slot: an index of 0 left by the base gives Result,
	/// and any other index is lowered by one and null comes back.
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

	public AsyncObjectArgValueFunctionProxy()
	{
	}

	/// <summary>
	/// Runs the base setup before creating this class's members, so the inherited fields exist
	/// first.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Fixed positions: 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7 and 13 is Result.
	/// Anything else, negatives included, throws. Reordering these cases changes which member each
	/// position names.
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
	/// Static factory that returns a fresh proxy built by the parameterless constructor.
	/// </summary>
	public static AsyncObjectArgValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectArgValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
