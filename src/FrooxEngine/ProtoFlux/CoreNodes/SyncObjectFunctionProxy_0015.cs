/*
 * Exposes, as a graph component, a five-argument function-call node that returns one object
 * result, following the same proxy scheme as the function proxies above. Arg1 and Arg3 are
 * unmanaged and linked to value outputs, while Arg0, Arg2 and Arg4 are linked to object outputs.
 * The proxy holds at most one runtime node: Instantiate creates it, AssociateInstanceInternal
 * binds one, and ClearInstance drops it. Inputs, outputs and sync members are resolved by index
 * after the base class's own members.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Differs from the five-argument form of SyncObjectFunctionProxy_0014 only in Arg0, which has no
/// unmanaged constraint here and so reads from an object output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Hybrid)]
public class SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, TResult>> where T1 : unmanaged where T3 : unmanaged
{
	// Object input for the first argument. T0 is unconstrained, so reference types are allowed.
	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();

	public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();

	public readonly global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already held, so ClearInstance must come first to replace it through
	// this path.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult> syncObjectFunctionProxy_0015 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = syncObjectFunctionProxy_0015;
		return syncObjectFunctionProxy_0015 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult> syncObjectFunctionProxy_0015)
		{
			TypedNodeInstance = syncObjectFunctionProxy_0015;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Five own inputs. The switch in GetInputInternal and entries 5 to 9 in GetSyncMember must
	// stay in step with this count.
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
			// An index past Arg4 is reduced by 5, so 6 becomes 1 for whoever continues the lookup.
			default:
				index -= 5;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Inherited members take 0 to 4, arguments 5 to 9 and Result 10. Any other index, including a
	// negative one, throws ArgumentOutOfRangeException.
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
			10 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0015<T0, T1, T2, T3, T4, TResult>();
	}
}
