/*
 * Links an eight-argument asynchronous function node, whose delegate yields Task<TResult>, to one
 * typed runtime node instance at a time. Instantiate builds and records the node,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance forgets it. The inputs Arg0
 * to Arg7 and the Result output are built in InitializeSyncMembers. They are looked up by slot
 * after the base class's slots, and by sync-member index after the five base members.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
using Renderite.Shared;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Core)]
public class AsyncValueFunctionProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	// Throws while TypedNodeInstance is set. The node is recorded before the as cast, so an
	// incompatible N returns null but the binding remains.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// The as cast turns both null and foreign node types into null, and both then end in the
		// ArgumentException.
		var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (typedNode is not null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public AsyncValueFunctionProxy_00EC() : base()
	{
	}



	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// Arg0, Arg1 and Arg4 take value outputs, matching the unmanaged constraints on T0, T1 and T4.
	// The remaining five arguments take object outputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// A non-null base result wins. Otherwise local index 0 is Result, and any other value is
		// lowered by one, for example 3 becomes 2, before null is returned.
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
		// Eight is taken off on a miss, so that this class's inputs are skipped in the running
		// index. It must stay equal to the eight cases and to NodeInputCount's + 8.
		index -= 8;
		return null;
	}
	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}
	// Positions 5 to 12 follow the argument order and 13 is Result. Out-of-range indices throw
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Next,
		4 => Method,
		5 => Arg0,
		6 => Arg1,
		7 => Arg2,
		8 => Arg3,
		9 => Arg4,
		10 => Arg5,
		11 => Arg6,
		12 => Arg7,
		13 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};
	public static AsyncValueFunctionProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
