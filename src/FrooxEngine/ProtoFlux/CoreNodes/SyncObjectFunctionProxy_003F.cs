/*
 * Ties a synced component to a runtime function-proxy node for a six-argument delegate with an
 * object-typed result. The runtime node is created once through Instantiate or adopted through
 * AssociateInstanceInternal, then held in TypedNodeInstance until ClearInstance. Lookups by index
 * reach this class only after the base returns null, and GetSyncMember lists inherited members
 * before this class's own.
 */
using FrooxEngine;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
{
	/// <summary>
	/// All six argument slots reference object outputs. No type parameter here is constrained to
	/// unmanaged.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	/// <summary>
	/// The one output this class adds, at local output index 0.
	/// </summary>
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A runtime node already present makes this throw InvalidOperationException.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult> obj = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = obj;
		// An N the node cannot be cast to gives null, though TypedNodeInstance remains set.
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Null or a node of another type is rejected here, and the current instance is left as it
		// was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult>));
	}

	/// <summary>
	/// Clears the typed and untyped views together, since NodeInstance reads TypedNodeInstance.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six inputs are added, one for each case in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Local index 0 returns Arg0 and 5 returns Arg5.
		switch (index)
		{
		default:
			// Past Arg5 the index is lowered by six and null returned. Local 8 becomes 2.
			index -= 6;
			return null;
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
		}
	}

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
		// One output here, so the index is lowered by one.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	/// <summary>
	/// Calls the base first, then creates the six argument references and Result.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Inherited members are 0–4, Arg0–Arg5 are 5–10 and Result is 11. Any other index throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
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
			11 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a fresh proxy component. Its runtime node still comes from Instantiate.
	/// </summary>
	public static SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
