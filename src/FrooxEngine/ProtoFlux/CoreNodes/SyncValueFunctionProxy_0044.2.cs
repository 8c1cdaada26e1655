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
/// <typeparam name="T7">
/// A unmanaged type must be assigned
/// </typeparam>
/// <typeparam name="TResult">
/// A unmanaged type must be assigned
/// </typeparam>
[GenericTypes(GenericTypesAttribute.Group.Common)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult> :
	DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T7 : unmanaged
	where TResult : unmanaged
{
	// This has the same layout as the 7-argument form, with Arg7 added as a value input. T2 and T6
	// are still reference types.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	// The result sits after Arg7, at member index 13.
	public NodeValueOutput<TResult> Result;

	/// <summary>
	/// Returns the type of the represented node
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Returns the Protoflux Node Instance
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// Returns the Protoflux Node Instance
	/// </summary>
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Instantiates the related Protoflux Node
	/// </summary>
	public override N Instantiate<N>()
	{
		// Instantiating twice throws, so a node is never silently replaced.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only the exact 8-argument node type is accepted. Anything else throws ArgumentException.
		var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (typedNode != null) 
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The 8 inputs follow the base inputs. For example, if the base has 2 inputs, Arg0 is at index
	// 2 and Arg7 is at index 9.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first and subtracts its count from index.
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
			case 7: return Arg7;
			default: 
				// Subtracting 8 rebases the index for any caller that chains the lookup. For
				// example, an index of 10 becomes 2.
				index -= 8; 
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
				// The single output is skipped with a subtraction of 1.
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
		// The base initializes first so that indices 0 to 4 stay bound to the base members.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Indices 5 to 12 map to Arg0 to Arg7, and 13 maps to Result. Anything outside 0 to 13 throws.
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

	// This creates a proxy with no node attached yet.
	public static SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
