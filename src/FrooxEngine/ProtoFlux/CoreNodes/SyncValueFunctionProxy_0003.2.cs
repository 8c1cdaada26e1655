/*
 * Connects a runtime function-proxy node that takes six arguments to the data model. The sync
 * fields hold references to the outputs that feed each argument, plus one typed Result output. The
 * runtime node itself is kept in TypedNodeInstance. Instantiate creates that node or
 * AssociateInstanceInternal attaches an existing one, and ClearInstance releases it so another can
 * be made. Inputs and outputs are found by a ref index after the base class has had first look,
 * and GetSyncMember places the inherited members ahead of these fields.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arg0 and Arg1 accept any type through object outputs. Arg2 onward and the result must be
/// unmanaged and go through value outputs. The base is typed by a six-argument Func to match.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
	/// <summary>
	/// The runtime node type built by Instantiate and required by AssociateInstanceInternal.
	/// </summary>
	public override Type NodeType { get; } = typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult>);
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public NodeValueOutput<TResult> Result;
	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	/// ClearInstance; NodeInstance returns the same object untyped.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		// Each proxy holds one node, so calling Instantiate twice without ClearInstance in between
		// throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = instance;
		// If N is not a type the node converts to, the caller gets null, yet TypedNodeInstance has
		// already been set.
		return instance as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult>;
		if (typedNode != null)
		{
			// Unlike Instantiate, this replaces any node already held without checking.
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class is asked first; by the ref-index rule this method follows on a miss, an
		// index that reaches the checks below counts from Arg0.
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		if (index == 0)
		{
			return Arg0;
		}
		if (index == 1)
		{
			return Arg1;
		}
		if (index == 2)
		{
			return Arg2;
		}
		if (index == 3)
		{
			return Arg3;
		}
		if (index == 4)
		{
			return Arg4;
		}
		if (index == 5)
		{
			return Arg5;
		}
		// On a miss the index is lowered by this class's six inputs, so an incoming 9 leaves as 3
		// and later lookups continue from zero.
		index -= 6;
		return null;
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}
	public override string NodeName { get; } = "Function Proxy";
	protected override void InitializeSyncMembers()
	{
		// Base members are set up first; Arg0 to Arg5 and Result stay null until this runs.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// Positions 0 to 4 are the inherited members, 5 to 10 are Arg0 to Arg5, and 11 is Result;
		// any other index throws ArgumentOutOfRangeException.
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
	public static SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
