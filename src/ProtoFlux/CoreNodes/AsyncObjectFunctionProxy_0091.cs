/*
 * Exposes an asynchronous eight-argument method of type Func<T0..T7, Task<TResult>> as a
 * data-model node and links it to the same-named runtime node in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. The arguments come from eight SyncRef inputs, and
 * TResult leaves through one object output. TypedNodeInstance holds the runtime node, which
 * Instantiate or AssociateInstanceInternal sets and ClearInstance clears. Index lookups let the
 * base class claim its indexes first.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.ValueObject)]
public class AsyncObjectFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult> :
	DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T1 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
{
	/// <summary>
	/// T0, T4 and T7 bind to object outputs. T1 to T3, T5 and T6 are unmanaged and bind to value
	/// outputs.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;
	public NodeObjectOutput<TResult> Result;
	public override Type NodeType
	{
		get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); }
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A repeat call throws while TypedNodeInstance is set. Because the cast uses as, an N the node
	/// cannot convert to returns null even though TypedNodeInstance is stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Only this exact runtime generic type is accepted. Any other node, or null, throws.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult> n)
		{
			TypedNodeInstance = n;
			return;
		}

		throw new ArgumentException("Node instance is not of type " +
		                            typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	/// <summary>
	/// Clearing the reference permits a new Instantiate.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;


	/// <summary>
	/// When the base finds nothing, 0 to 7 select Arg0 to Arg7 by position. Any other index loses 8
	/// so a further lookup can resume; for example, 11 becomes 3.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseValue = base.GetInputInternal(ref index);
		if (baseValue is not null)
			return baseValue;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
		}

		index -= 8;
		return null;
	}

	/// <summary>
	/// Index 0 after the base is Result. Any other index is reduced by 1 and null is returned.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseValue = base.GetOutputInternal(ref index);
		if (baseValue is not null)
			return baseValue;
		switch (index)
		{
			case 0: return Result;
		}

		index -= 1;
		return null;
	}

	public override string NodeName { get { return "Async Function Proxy"; } }

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// The numbering is fixed at 14 members, with base members at 0 to 4, arguments at 5 to 12 and
	/// Result at 13. Any other index throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			case 12: return Arg7;
			case 13: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// This factory simply constructs the data-model class.
	/// </summary>
	public static AsyncObjectFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
