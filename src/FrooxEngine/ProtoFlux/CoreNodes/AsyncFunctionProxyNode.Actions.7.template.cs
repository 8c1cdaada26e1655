/*
 * Wraps a runtime async function node with eight arguments and an object result as a synced
 * component. Instantiate creates the runtime node and AssociateInstanceInternal adopts an existing
 * one; either way it is stored in TypedNodeInstance, which must be empty before Instantiate and is
 * reset by ClearInstance. Lookups by flat index first let the base class claim its own inputs,
 * outputs and members, then map what remains onto Arg0 to Arg7 and Result.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using Elements.Assets;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS0169

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T0 : unmanaged
	where T4 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	// The value-output arguments are Arg0, Arg4, Arg6 and Arg7, because their types are
	// constrained to unmanaged; Arg1, Arg2, Arg3 and Arg5 link to object outputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeObjectOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002E<T0,T1,T2,T3,T4,T5,T6,T7,TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002E<T0,T1,T2,T3,T4,T5,T6,T7,TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Calling Instantiate twice without ClearInstance throws InvalidOperationException.
		if (this.TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002E<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
		TypedNodeInstance = nodeInstance;
		// If N does not fit the new node this returns null, but TypedNodeInstance is already set.
		return nodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
		{
			// The same class with a different type argument list fails this match and throws
			// ArgumentException.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002E<T0,T1,T2,T3,T4,T5,T6,T7,TResult> nodeInstance)
			{
				TypedNodeInstance = nodeInstance;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002E<T0,T1,T2,T3,T4,T5,T6,T7,TResult>));
			}
		}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs match switch cases 0 to 7; keep the count and the cases in step.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base first claims its own inputs; a null result means index now counts from Arg0.
		if (base.GetInputInternal(ref index) is { } baseValue) return baseValue;
		switch(index)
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
				// An index past Arg7 is lowered by eight and null is returned, so 11 becomes 3 for
				// the next resolver.
				index -= 8;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } baseValue) return baseValue;
		if (index == 0)
		{
			return Result;
		}
		// After Result the index drops by one, following the same convention as the input lookup.
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new ();
		Arg1 = new ();
		Arg2 = new ();
		Arg3 = new ();
		Arg4 = new ();
		Arg5 = new ();
		Arg6 = new ();
		Arg7 = new ();
		Result = new ();
	}
	// Indices 5 to 12 follow the declaration order Arg0 to Arg7 and Result is 13; any other index
	// throws.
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

	public static AsyncObjectFunctionProxy_002E<T0,T1,T2,T3,T4,T5,T6,T7,TResult> __New() => new AsyncObjectFunctionProxy_002E<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
}
