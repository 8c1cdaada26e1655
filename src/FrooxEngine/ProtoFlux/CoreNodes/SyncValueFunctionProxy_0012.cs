/*
 * Represents a five-argument Func delegate with an unmanaged return as a graph node proxy. Five
 * argument references and a result output are built in InitializeSyncMembers. GetInputInternal,
 * GetOutputInternal and GetSyncMember look them up by position after the base class's entries. The
 * associated runtime node is kept in TypedNodeInstance from Instantiate or
 * AssociateInstanceInternal until ClearInstance.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ExtraType)]
public class SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>>
	where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
	// T0, T2 and T3 are unmanaged, so their arguments reference value outputs; Arg1 and Arg4
	// reference object outputs for the unconstrained T1 and T4.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult> syncValueFunctionProxy_0012 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = syncValueFunctionProxy_0012;
		// Because the node is assigned before the as cast, asking for an incompatible N yields
		// null yet still marks the proxy as instantiated.
		return syncValueFunctionProxy_0012 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + $"{typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Five argument inputs and one result output are added on top of the inherited counts.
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
		default:
			// A miss subtracts the five local inputs, so an incoming 6 leaves 1 for any caller
			// that continues searching.
			index -= 5;
			return null;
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
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// Runs the base initialization before creating the five argument references and the result
		// output.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Static factory that hides the inherited one and returns this exact closed generic type.
	public new static SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indexes 0 to 4 are inherited members, 5 to 9 are Arg0 to Arg4 and 10 is Result; anything
		// else throws, so reordering entries here changes what each index returns.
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
}
