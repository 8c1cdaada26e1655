/*
 * Covers the five-argument function proxy. Arg0 to Arg4 reference the outputs that supply the
 * call's arguments, and Result is the value output for its return. The runtime node is kept in
 * TypedNodeInstance, either created by Instantiate or attached by AssociateInstanceInternal, and
 * ClearInstance releases it. Lookups by ref index let the base class answer first, and
 * GetSyncMember assigns fixed positions.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0 and T1 travel through object outputs. T2 to T4 and TResult are unmanaged and use value
/// outputs, in step with the five-argument Func base.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	/// <summary>
	/// The runtime node type this proxy creates and checks against.
	/// </summary>
	public override Type NodeType { get; } = typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult>);
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	/// <summary>
	/// Value-output references for the three unmanaged arguments.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public NodeValueOutput<TResult> Result;
	/// <summary>
	/// Empty until a node is made or attached, and emptied again by ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		// A second Instantiate is refused until ClearInstance has run.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = instance;
		// Stored before the cast, so an incompatible N still leaves the node in place while null
		// is returned.
		return instance as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult>;
		if (typedNode != null)
		{
			// Adopting a node overwrites any previous one; a node of another type throws instead.
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Five argument inputs and one result output are added to the base counts.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class answers for its own inputs first; indices that come through start at
		// Arg0.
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
		// On a miss five is subtracted, so an incoming 7 leaves as 2 for the next lookup.
		index -= 5;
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
		// A miss on the single output lowers the index by one.
		index--;
		return null;
	}
	public override string NodeName { get; } = "Function Proxy";
	protected override void InitializeSyncMembers()
	{
		// The base class is initialized before the five references and Result are created.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Result = new NodeValueOutput<TResult>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// 0 to 4 are inherited, 5 to 9 are Arg0 to Arg4, and 10 is Result; out-of-range values
		// throw.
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
			10 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	public static SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult>();
	}
}
