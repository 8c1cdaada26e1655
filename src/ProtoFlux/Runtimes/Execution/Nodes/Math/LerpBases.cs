using System;
using Elements.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// Binding base of the constant-speed lerp nodes: it adds the Input and Speed inputs, at sync
/// members 3 and 4, to the one value output of ValueFunctionNode.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public abstract class ConstantLerpBase<T> : ValueFunctionNode<FrooxEngineContext, T> where T : unmanaged
{
	public SyncRef<INodeValueOutput<T>> Input;
	public SyncRef<INodeValueOutput<float>> Speed;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ConstantLerpBase<T>);

	public static bool IsValidGenericType => Coder<T>.SupportsArithmetic;

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null) return input;
		switch (index)
		{
			case 0: return Input;
			case 1: return Speed;
			default:
				index -= 2;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Input = new SyncRef<INodeValueOutput<T>>();
		Speed = new SyncRef<INodeValueOutput<float>>();
	}
}

/// <summary>
/// Binding base of the smooth lerp nodes: it adds the Input and Speed inputs, at sync members 3
/// and 4, to the one value output of ValueFunctionNode.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public abstract class SmoothLerpBase<T> : ValueFunctionNode<FrooxEngineContext, T> where T : unmanaged
{
	public SyncRef<INodeValueOutput<T>> Input;
	public SyncRef<INodeValueOutput<float>> Speed;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SmoothLerpBase<T>);

	public static bool IsValidGenericType => Coder<T>.SupportsArithmetic;

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null) return input;
		switch (index)
		{
			case 0: return Input;
			case 1: return Speed;
			default:
				index -= 2;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Input = new SyncRef<INodeValueOutput<T>>();
		Speed = new SyncRef<INodeValueOutput<float>>();
	}
}
