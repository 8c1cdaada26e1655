/*
 * Wraps a ProtoFlux async function proxy node in the engine's data model, holding eight argument
 * links and an object result as synchronized members. T0, T1 and T3 are unmanaged and link to
 * value outputs, while T2 and T4–T7 link to object outputs. The runtime node is set by Instantiate
 * or AssociateInstanceInternal and removed by ClearInstance, and NodeInstance reports it. Index
 * lookups for inputs and outputs defer to the base class first, then map the rest onto the
 * argument fields and Result.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using Elements.Data;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.GenericVariadic)]
public class AsyncObjectFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged
{
	/// <summary>
	/// Arg0, Arg1 and Arg3 reference value outputs because their types are constrained to
	/// unmanaged.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node only if none is held yet, otherwise it throws. Because of the as
	/// cast, a mismatched N returns null while the new instance is still kept.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Accepts only a node with exactly this generic shape. Anything else throws ArgumentException
	/// without touching TypedNodeInstance.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// When the base returns null, the index counts from Arg0. For example, a remaining 6 gives
	/// Arg6.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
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
				// Subtracting the eight inputs passes the remainder to an outer lookup. For
				// example, 9 leaves 1 and null is returned.
				index -= 8;
				return null;
		}
	}

	/// <summary>
	/// Handles the single output slot: 0 gives Result, and any other value is reduced by one and
	/// yields null.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_00F4()
	{
	}

	/// <summary>
	/// The base members are initialized before the argument references and the result output. Until
	/// this runs, those fields are null and GetSyncMember would return null for them.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// The inherited members take indexes 0–4 and the arguments and Result take 5–13 in field
	/// order; any other index throws ArgumentOutOfRangeException. Changing this order changes which
	/// member each index returns.
	/// </summary>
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
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static AsyncObjectFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_00F4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
