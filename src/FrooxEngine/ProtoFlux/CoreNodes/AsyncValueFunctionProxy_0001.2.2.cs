/*
 * Wraps a runtime async function node that takes eight arguments and yields one unmanaged result,
 * exposing it as a synced data-model component. Eight SyncRef fields hold references to other
 * nodes' outputs, which feed the arguments, and Result is this node's own output. Instantiate,
 * AssociateInstanceInternal and ClearInstance manage the single runtime node linked to the
 * component. The index lookups let callers walk inputs and outputs after the base class's own
 * slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arg0 uses an object output because T0 is left unconstrained. T1 to T7 and TResult must be
/// unmanaged, so they travel through value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.All)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	// Hides the base property with the concrete node type. It is null until Instantiate or
	// AssociateInstanceInternal sets it, and null again after ClearInstance.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node may exist per component, so call ClearInstance before creating
		// another.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy_0001 = TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		// The new node is stored even when the cast to N yields null because N does not match its
		// type.
		return asyncValueFunctionProxy_0001 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A null node fails this pattern test, so it also ends in the ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The eight argument inputs are counted after whatever inputs the base class reports.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base takes its own slots through the ref index. When it returns null, the index as
		// left by the base counts from Arg0.
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
			case 7:
				return Arg7;
		}
		// An unmatched index is shifted past the eight arguments, so 10 arriving here leaves as 2
		// for any caller that continues the walk.
		index -= 8;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		// Result is the only output added here. Any other index is reduced by one and null is
		// returned.
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are base members, 5 to 12 are Arg0 to Arg7 and 13 is Result, so adding a
		// field means renumbering here. Any other index throws ArgumentOutOfRangeException.
		return index switch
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new component, not the runtime node, which only Instantiate creates.
	public static AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
