/*
 * Exposes a seven-argument asynchronous method returning Task as a proxy node whose argument slots
 * reference outputs of other nodes. T0, T3 and T6 have no unmanaged constraint, so they bind to
 * object outputs, and the other parameters bind to value outputs. TypedNodeInstance holds the
 * single runtime node created by Instantiate or attached through AssociateInstanceInternal until
 * ClearInstance drops it. Argument slots follow the inherited inputs and members in index order.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0169

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Tasks)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6>);

	/// <summary>
	/// This property hides the inherited member with the concrete seven-argument node type, and
	/// NodeInstance returns the same object as INode.
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		// The assignment happens before the cast to N, so an incompatible N yields null while the
		// node stays stored.
		return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The eight-argument class of the same name is a different type, so passing one of its
		// nodes throws here.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6> instance)
		{
			TypedNodeInstance = instance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven inputs are added, one for each argument slot.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		ISyncRef? inputInternal = base.GetInputInternal(ref index);
		if (inputInternal is not null)
		{
			return inputInternal;
		}

		switch (index)
		{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			default:
				// The index is reduced by seven to match the slot count. For example, 8 leaves 1
				// and null is returned.
				index -= 7;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	/// <summary>
	/// Indices 5 to 11 map to Arg0 through Arg6, and anything above 11 throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// This static factory builds the proxy itself, which is distinct from the runtime node created
	/// in Instantiate.
	/// </summary>
	public static AsyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6>();
	}
}
