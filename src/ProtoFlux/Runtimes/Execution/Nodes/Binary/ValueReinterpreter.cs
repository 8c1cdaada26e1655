/*
 * Abstract base for nodes that read one TFrom value through the Value input and produce a TTo
 * result as a ValueFunctionNode. Both types must be unmanaged. Each concrete subclass fixes the
 * two types and adds only the handling of its runtime instance, so Value is the one input they all
 * share.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Binary;
#pragma warning disable CS0649
#pragma warning disable IDE0051
#pragma warning disable IDE1006

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public abstract class ValueReinterpreter<TFrom, TTo> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, TTo> where TFrom : unmanaged where TTo : unmanaged
{
	public SyncRef<INodeValueOutput<TFrom>> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ValueReinterpreter<TFrom, TTo>);

	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// Value follows any inputs of ValueFunctionNode. Once the base returns null, index 0 gives
	/// Value, and a higher index is lowered by one so the next layer counts past this class's
	/// single input.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Value;
		}
		index--;
		return null;
	}

	/// <summary>
	/// Value must be created here because the subclasses' InitializeSyncMembers only call this
	/// method.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<TFrom>>();
	}
}
