// Stand-in for the visual-scripting runtime (ProtoFlux.Runtimes.Execution, not in this
// repository): execution contexts and the runtime node bases that the binding bases report as
// their NodeType.
using ProtoFlux.Core;

namespace ProtoFlux.Runtimes.Execution
{
	public abstract partial class ExecutionContext
	{
	}

	public abstract partial class ExtendedExecutionContext<C> : ExecutionContext where C : ExtendedExecutionContext<C>
	{
	}

	public partial interface IExecutionNode : INode
	{
	}

	public partial class ExecutionNode<C> : IExecutionNode { }
	public partial class VoidNode<C> : ExecutionNode<C> { }
	public partial class ActionNode<C> : ExecutionNode<C> { }
	public partial class ActionFlowNode<C> : ActionNode<C> { }
	public partial class ActionBreakableFlowNode<C> : ActionFlowNode<C> { }
	public partial class AsyncActionNode<C> : ExecutionNode<C> { }
	public partial class AsyncActionFlowNode<C> : AsyncActionNode<C> { }
	public partial class AsyncActionBreakableFlowNode<C> : AsyncActionFlowNode<C> { }
	public partial class ValueFunctionNode<C, T> : ExecutionNode<C> { }
	public partial class ObjectFunctionNode<C, T> : ExecutionNode<C> { }
}

namespace ProtoFlux.Core
{
	public partial class OutputNode<T> : INode { }
	public partial class ValueOutputNode<T> : OutputNode<T> { }
}
