/*
 * Wraps a three-argument function proxy whose first two arguments are unmanaged values and whose
 * third is an object. Three sync references name the outputs feeding those arguments, and Result
 * carries the unmanaged return value. The runtime node is held in TypedNodeInstance from
 * Instantiate or AssociateInstanceInternal until ClearInstance, and lookups by ref index pass
 * through the base class before reaching these members.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The pattern is reversed from the other proxies: T0 and T1 are unmanaged and use value outputs,
/// while T2 has no constraint and uses an object output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0004<T0, T1, T2, TResult> : DataModelMethodProxy<Func<T0, T1, T2, TResult>> where T0 : unmanaged where T1 : unmanaged where TResult : unmanaged
{
	/// <summary>
	/// The runtime node class this proxy builds or accepts.
	/// </summary>
	public override Type NodeType { get; } = typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, TResult>);
	/// <summary>
	/// Value outputs feed Arg0 and Arg1.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	/// <summary>
	/// The one object-typed argument, last in order.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public NodeValueOutput<TResult> Result;
	/// <summary>
	/// Null while no node is held; otherwise the node that NodeInstance also returns.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		// Only one node per proxy; release it with ClearInstance before creating another.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, TResult>();
		TypedNodeInstance = instance;
		// An unsuitable N gives back null while the node stays stored.
		return instance as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, TResult>;
		if (typedNode != null)
		{
			// Replaces any held node; a node of a different type throws ArgumentException.
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 3;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Once the base class has taken its share, index 0 is Arg0 and index 2 is the object
		// argument.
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
		// A miss subtracts three, so an incoming 5 leaves as 2.
		index -= 3;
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
		// Base members first; Arg0 to Arg2 and Result stay null until this runs.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Result = new NodeValueOutput<TResult>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// 0 to 4 are inherited, 5 to 7 are Arg0 to Arg2, and 8 is Result; anything else throws.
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
			8 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	/// <summary>
	/// Static factory for a new proxy of this closed type.
	/// </summary>
	public static SyncValueFunctionProxy_0004<T0, T1, T2, TResult> __New()
	{
		return new SyncValueFunctionProxy_0004<T0, T1, T2, TResult>();
	}
}
