using Elements.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

/// <summary>
/// Abstract base of the color blend bindings: it supplies the Source and Destination inputs, and
/// derived classes own instantiation and linking of the runtime node.
/// </summary>
public abstract class ColorBlendBase : ValueFunctionNode<ExecutionContext, color>
{
	public SyncRef<INodeValueOutput<color>> Source;

	public SyncRef<INodeValueOutput<color>> Destination;

	public override int NodeInputCount => base.NodeInputCount + 2;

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
			return Source;
		case 1:
			return Destination;
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Source = new SyncRef<INodeValueOutput<color>>();
		Destination = new SyncRef<INodeValueOutput<color>>();
	}
}

/// <summary>
/// Abstract base of the colorX blend bindings: it supplies the Source and Destination inputs, and
/// derived classes own instantiation and linking of the runtime node.
/// </summary>
public abstract class ColorXBlendBase : ValueFunctionNode<ExecutionContext, colorX>
{
	public SyncRef<INodeValueOutput<colorX>> Source;

	public SyncRef<INodeValueOutput<colorX>> Destination;

	public override int NodeInputCount => base.NodeInputCount + 2;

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
			return Source;
		case 1:
			return Destination;
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Source = new SyncRef<INodeValueOutput<colorX>>();
		Destination = new SyncRef<INodeValueOutput<colorX>>();
	}
}
