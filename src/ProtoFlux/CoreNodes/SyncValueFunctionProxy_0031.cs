/*
 * Connects a six-argument function proxy in the data model with its runtime counterpart in
 * global::FrooxEngine.ProtoFlux.CoreNodes. Synced references carry the upstream outputs feeding
 * each argument, and Result exposes the return value. TypedNodeInstance holds the runtime node
 * from Instantiate or AssociateInstanceInternal until ClearInstance. Lookups by input or output
 * index defer to the base class first, then use the leftover index.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

#nullable enable

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T1, T2, T3 and TResult are unmanaged and bound through value outputs. T0, T4 and T5 use object
/// outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public NodeValueOutput<TResult> Result;
	// Must stay fully qualified, because the unqualified name here resolves to this proxy class.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Throws if a runtime node already exists. A mismatched N makes the cast return null while the
	// node is still recorded.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		var typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult>;
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
		}
		else
		{
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult>)}");
		}
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null!;
	}
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// Index arrives already reduced by the base class's inputs, so 0–5 select Arg0–Arg5.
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
		default:
			// For example, an adjusted 8 becomes 2 and null is returned, marking how far past
			// these six inputs the index lies.
			index -= 6;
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
		// Anything other than 0 is decremented by one and yields null.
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
		Result = new NodeValueOutput<TResult>();
	}
	// Slots 0–4 belong to the base, 5–10 to Arg0–Arg5 and 11 to Result. Other indices throw.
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
	// Creates a proxy, not the runtime node.
	public static SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult>();
	}
} // end node class
