using System;
using SkyFrost.Base;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Function Proxy
///
/// Shorthand for creating function proxies.
/// </summary>
/// <typeparam name="T0">
/// A unmanaged type must be assigned
/// </typeparam>
/// <typeparam name="T1">
/// A unmanaged type must be assigned
/// </typeparam>
/// <typeparam name="T2">
/// A reference type must be assigned
/// </typeparam>
/// <typeparam name="T3">
/// A unmanaged type must be assigned
/// </typeparam>
/// <typeparam name="T4">
/// A unmanaged type must be assigned
/// </typeparam>
/// <typeparam name="T5">
/// A unmanaged type must be assigned
/// </typeparam>
/// <typeparam name="T6">
/// A reference type must be assigned
/// </typeparam>
/// <typeparam name="TResult">
/// A unmanaged type must be assigned
/// </typeparam>
[GenericTypes(GenericTypesAttribute.Group.Common)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult> :
	DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where TResult : unmanaged
{
	// Inputs whose type is unmanaged bind to value outputs, and reference-typed inputs (T2, T6)
	// bind to object outputs. This split must match the constraints on the class.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	// This is the single output, and it is listed after every input in the member table.
	public NodeValueOutput<TResult> Result;

	/// <summary>
	/// Returns the type of the represented node
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult>);

	/// <summary>
	/// Returns the Protoflux Node Instance
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// Returns the Protoflux Node Instance
	/// </summary>
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Instantiates the related Protoflux Node
	/// </summary>
	public override N Instantiate<N>()
	{
		// A proxy owns at most one node. A second call throws instead of replacing the node that
		// is already wired.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		// If N is not a base of the created node, this returns null, but the instance is still
		// recorded.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The node must be exactly this closed generic type. A node with the same arity but a
		// different type argument fails the cast and throws.
		var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (typedNode != null) 
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base inputs come first, so for example if the base has 0 inputs, Arg0..Arg6 occupy
	// indices 0 to 6.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base consumes its own range and rebases index by ref. The switch below therefore
		// sees an index local to this class.
		var baseReturn = base.GetInputInternal(ref index);
		if (baseReturn != null)
			return baseReturn;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			default: 
				// On a miss, the index is moved past these 7 inputs so a caller can continue
				// counting. For example, 9 becomes 2.
				index -= 7; 
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput baseReturn = base.GetOutputInternal(ref index);
		if (baseReturn != null) 
			return (global::FrooxEngine.ProtoFlux.INodeOutput)baseReturn;
		switch (index)
		{
			case 0: return Result;
			default: 
				// On a miss, the index is moved past the one output, so for example 3 becomes 2.
				index -= 1; 
				return null;
		}
	}

	/// <summary>
	/// Returns the name of the proxy
	/// </summary>
	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base members must exist before these are created, because the member indices assume
		// the base fields come first.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Indices 0 to 4 belong to the base members, and the arguments start at 5. Their order is the
	// synchronization layout, so reordering or inserting entries changes which member each index
	// refers to.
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
		12 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};

	// This is a static factory that returns a new, uninstantiated proxy.
	public static SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
