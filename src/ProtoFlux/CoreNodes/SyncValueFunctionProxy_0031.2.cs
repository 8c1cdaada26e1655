/*
 * Binds an eight-argument function proxy in the data model to the runtime node of the same name in
 * global::FrooxEngine.ProtoFlux.CoreNodes. Each argument is a synced reference to an upstream
 * output, and Result carries the returned value. The runtime node is kept in TypedNodeInstance,
 * which Instantiate or AssociateInstanceInternal fills and ClearInstance empties. For input and
 * output lookups, the base class takes its own slots first and the leftover index selects a member
 * here.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

#nullable enable

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The parameters T1, T2, T3, T6, T7 and TResult must be unmanaged and use value outputs. T0, T4
/// and T5 are unconstrained and use object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;
	// The global:: qualifier picks the runtime type, because inside this namespace the bare name
	// means this proxy.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Only one runtime node per proxy: a repeat call throws while TypedNodeInstance is set. If N
	// does not match, the method returns null even though the node is stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		var typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
		}
		else
		{
			// Any other node type is rejected, and the current TypedNodeInstance is left as it
			// was.
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
		}
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null!;
	}
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// After the base class adjusts index for its inputs, 0–7 select Arg0–Arg7 in order.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef? inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
		{
			return Arg0;
		}
		case 1:
		{
			return Arg1;
		}
		case 2:
		{
			return Arg2;
		}
		case 3:
		{
			return Arg3;
		}
		case 4:
		{
			return Arg4;
		}
		case 5:
		{
			return Arg5;
		}
		case 6:
		{
			return Arg6;
		}
		case 7:
		{
			return Arg7;
		}
		default:
			// For example, an adjusted 10 becomes 2 and null is returned, so the caller learns how
			// far beyond these eight inputs it reached.
			index -= 8;
			return null!;
		}
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput? outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Only index 0 maps to Result here. Larger values are lowered by one for the caller.
		index--;
		return null!;
	}
	public override string NodeName => "Function Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}
	// Base members take slots 0–4, the arguments take 5–12 and Result takes 13. Out-of-range
	// indices throw.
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
			12 => Arg7, 
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	// Builds a new proxy object. The runtime node comes from Instantiate.
	public static SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
} // end node class
