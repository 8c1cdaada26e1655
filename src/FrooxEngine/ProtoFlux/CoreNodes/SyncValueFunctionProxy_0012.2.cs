/*
 * Presents a Func delegate of six arguments with an unmanaged return as a graph node proxy. Six
 * argument references and one result output are declared and built in InitializeSyncMembers. Three
 * lookups expose them by index, consulting the base class before their own members.
 * TypedNodeInstance holds the paired runtime node from Instantiate or AssociateInstanceInternal
 * until ClearInstance.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ExtraType)]
public class SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
	where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
	// Value-output references are used for the unmanaged-constrained T0, T2, T3 and T5; Arg1 and
	// Arg4 reference object outputs because T1 and T4 are unconstrained.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult> syncValueFunctionProxy_0012 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = syncValueFunctionProxy_0012;
		return syncValueFunctionProxy_0012 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only a node of this exact closed type with the same seven type arguments is accepted;
		// any other node throws and leaves the current instance untouched.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + $"{typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six inputs are added after the inherited ones, matching cases 0 to 5 in GetInputInternal;
	// the two must change together.
	public override int NodeInputCount => base.NodeInputCount + 6;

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
		case 5:
			return Arg5;
		default:
			// Subtracting six keeps the index relative for a later search; for example, 7 arriving
			// here becomes 1.
			index -= 6;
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
		// After the base outputs, index 0 is Result; anything else is reduced by one and reported
		// as not found.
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
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	public new static SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Order is fixed: 0 to 4 are inherited, 5 to 10 are Arg0 to Arg5 and 11 is Result; other
		// indexes throw ArgumentOutOfRangeException.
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
}
