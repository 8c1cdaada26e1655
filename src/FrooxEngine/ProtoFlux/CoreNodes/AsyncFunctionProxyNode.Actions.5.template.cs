/*
 * Wraps a runtime async function node that takes six arguments and returns an object result, as a
 * synced component. The runtime node is created by Instantiate or adopted through
 * AssociateInstanceInternal and held in TypedNodeInstance until ClearInstance. Input, output and
 * sync-member lookups first go through the base class and then resolve to this class's own fields.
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
public class AsyncObjectFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
	where T4 : unmanaged
{
	// Only Arg4, whose type is constrained to unmanaged, links to a value output; every other
	// argument links to an object output.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public NodeObjectOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiate works only once per binding; call ClearInstance before creating a new node.
		if (this.TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		var nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,TResult>();
		TypedNodeInstance = nodeInstance;
		return nodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
		{
			// The pattern match needs exactly this generic instantiation; any other node throws
			// ArgumentException.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,TResult> nodeInstance)
			{
				TypedNodeInstance = nodeInstance;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,TResult>));
			}
		}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six inputs are added to match cases 0 to 5 below, plus one output for Result.
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base consumes its own inputs first and lowers index on a miss, so the switch sees
		// positions local to this class.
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
			default:
				// On a miss, index drops by six so further lookups go on from there; for example 8
				// becomes 2.
				index -= 6;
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
		// Result takes local slot 0; any other index is lowered by one and null is returned.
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
		Result = new ();
	}
	// Result sits at 11 here because there are six arguments; adding an argument moves Result's
	// index.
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
		11 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};

	public static AsyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,TResult> __New() => new AsyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,TResult>();
}
