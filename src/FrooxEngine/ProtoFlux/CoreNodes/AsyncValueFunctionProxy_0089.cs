/*
 * Represents an async function-proxy ProtoFlux node as a synchronized component with eight
 * argument references and one value result. Instantiate makes the runtime node only when none is
 * held, while AssociateInstanceInternal attaches an existing node of the exact matching type.
 * ClearInstance resets the component so that either can run again. GetInputInternal and
 * GetOutputInternal place this class's connectors after the base's, and GetSyncMember exposes
 * members by a fixed position table.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class AsyncValueFunctionProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	// The unmanaged parameters T1, T2, T4, T5 and T6 use value outputs. T0, T3 and T7 use object
	// outputs.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A held node makes this call throw rather than replace it.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy;
		// The node is kept even when this cast to N yields null.
		return asyncValueFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (asyncValueFunctionProxy != null)
		{
			TypedNodeInstance = asyncValueFunctionProxy;
			return;
		}
		// Any node that is not this exact runtime type causes an ArgumentException, and the stored
		// instance is unchanged.
		throw new ArgumentException("Node instance is not of type " + ((object)typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7, TResult>))?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This count of eight must agree with the switch in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Inherited inputs come before the arguments. When the base returns null, indices 0 to 7
		// address Arg0 to Arg7.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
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
		case 7:
			return Arg7;
		default:
			// Subtracting eight moves the index past this class's inputs. A local 12, for example,
			// leaves 4.
			index -= 8;
			break;
		}
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// Index 0 after the base's outputs is Result. Anything higher is decremented by one before
		// null is returned.
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base sync members must exist first. The Arg fields and Result are assigned only here.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The layout is five inherited members, then Arg0 to Arg7 at 5 to 12, then Result at 13.
		// Other indices throw ArgumentOutOfRangeException.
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

	public static AsyncValueFunctionProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
