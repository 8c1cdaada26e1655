/*
 * Connects a synced component to a runtime function-proxy node whose delegate takes seven
 * arguments and returns an object-typed result. The runtime node is created once by Instantiate or
 * bound by AssociateInstanceInternal, kept in TypedNodeInstance and dropped by ClearInstance.
 * Input and output lookups fall through to this class only when the base lookup returns null, and
 * they use indices local to this class.
 */
using FrooxEngine;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Added)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T6 : unmanaged
{
	/// <summary>
	/// Arg0 through Arg5 take object outputs. Only Arg6, whose type is constrained to unmanaged,
	/// takes a value output.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// The single output, reported by GetOutputInternal at local index 0.
	/// </summary>
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if a runtime node already exists, so ClearInstance must run before creating another.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult> obj = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = obj;
		// If N does not match the created node, this returns null although TypedNodeInstance has
		// already been assigned.
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Reached for null or for a node of another closed generic type; the previous
		// TypedNodeInstance is kept.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	/// <summary>
	/// After this, NodeInstance is null and Instantiate may be called again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven inputs are added, matching cases 0–6 below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Local index 0 is Arg0 and 6 is Arg6. For example, local 4 returns Arg4.
		switch (index)
		{
		default:
			// Anything past Arg6 is reduced by seven and null is returned. Local 9 leaves as 2.
			index -= 7;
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
		case 6:
			return Arg6;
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
		// With one output here, local index 1 leaves as 0 and returns null.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	/// <summary>
	/// The base members are initialized first, then each argument reference and Result are created.
	/// The fields are null before this runs.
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
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// The inherited members occupy 0–4, Arg0–Arg6 occupy 5–11 and Result is 12. Indices past 12
	/// throw ArgumentOutOfRangeException.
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
			11 => Arg6, 
			12 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Builds a new proxy component. The runtime node is still created separately through
	/// Instantiate.
	/// </summary>
	public static SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
