using System;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Enums;

/// <summary>
/// Abstract base of the enum operations: it supplies the enum Value input and yields an O, and
/// derived classes own instantiation and linking of the runtime node.
/// </summary>
public abstract class EnumValueOperation<E, O> : ValueFunctionNode<ExecutionContext, O> where E : unmanaged, Enum where O : unmanaged
{
	public SyncRef<INodeValueOutput<E>> Value;

	public override int NodeInputCount => base.NodeInputCount + 1;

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
		index -= 1;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<E>>();
	}
}
