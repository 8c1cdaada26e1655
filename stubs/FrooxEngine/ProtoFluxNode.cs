// Stand-in for the engine's node framework in FrooxEngine.ProtoFlux (FrooxEngine core, not in this
// repository). ProtoFluxNode resolves an index by walking the Get*Internal(ref index) chain of the
// binding classes, each of which consumes its own entries and passes the rest on.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FrooxEngine.UIX;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux
{
	public partial interface IProtoFluxNode : IWorker
	{
		Type NodeType { get; }
		INode NodeInstance { get; }
	}

	public partial interface IProtoFluxNode<T> : IProtoFluxNode
	{
	}

	public partial interface INodeOutput : IWorldElement
	{
		IOutput MappedOutput { get; set; }
	}

	public partial interface INodeValueOutput<T> : INodeOutput
	{
	}

	public partial interface INodeObjectOutput<T> : INodeOutput
	{
	}

	public partial interface INodeOperation : IWorldElement
	{
		IOperation MappedOperation { get; set; }
	}

	public partial interface ISyncNodeOperation : INodeOperation
	{
	}

	public partial interface IAsyncNodeOperation : INodeOperation
	{
	}

	public partial interface IExecutionNode : IProtoFluxNode
	{
	}

	public partial interface IExecutionNode<C> : IExecutionNode
	{
	}

	public partial interface IInput
	{
		object BoxedValue { get; set; }
		Type InputType();
	}

	public partial interface IInput<T> : IInput
	{
		T Value { get; set; }
	}

	public partial interface IMappableNode
	{
	}

	public abstract partial class NodeOutputBase : SyncElement, INodeOutput
	{
		public IOutput MappedOutput { get; set; }
	}

	public partial class NodeValueOutput<T> : NodeOutputBase, INodeValueOutput<T>
	{
	}

	public partial class NodeObjectOutput<T> : NodeOutputBase, INodeObjectOutput<T>
	{
	}

	public abstract partial class NodeOperationBase : SyncElement, INodeOperation
	{
		public IOperation MappedOperation { get; set; }
	}

	public partial class SyncNodeOperation : NodeOperationBase, ISyncNodeOperation
	{
	}

	public partial class AsyncNodeOperation : NodeOperationBase, IAsyncNodeOperation
	{
	}

	public abstract partial class ProtoFluxNode : Component, IProtoFluxNode
	{
		public abstract Type NodeType { get; }
		public abstract INode NodeInstance { get; }

		public virtual string NodeName => GetType().Name;
		public virtual bool? OverrideOverviewMode => null;
		public virtual float? OverrideWidth => null;
		public virtual bool SupressLabels => false;
		public virtual bool SupressHeaderAndFooter => false;
		public virtual int Version => 0;

		public ProtoFluxNodeGroup Group => new ProtoFluxNodeGroup(this);

		public abstract N Instantiate<N>() where N : class, INode;

		public void AssociateInstance(INode node) => AssociateInstanceInternal(node);

		protected abstract void AssociateInstanceInternal(INode node);

		public abstract void ClearInstance();

		public virtual bool GenerateElement(string elementName) => false;

		public virtual void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
		{
		}

		public virtual int NodeInputCount => 0;
		public virtual int NodeOutputCount => 0;
		public virtual int NodeImpulseCount => 0;
		public virtual int NodeOperationCount => 0;
		public virtual int NodeReferenceCount => 0;
		public virtual int NodeGlobalRefCount => 0;
		public virtual int NodeInputListCount => 0;
		public virtual int NodeOutputListCount => 0;
		public virtual int NodeImpulseListCount => 0;
		public virtual int NodeOperationListCount => 0;

		protected virtual ISyncRef GetInputInternal(ref int index) => null;
		protected virtual INodeOutput GetOutputInternal(ref int index) => null;
		protected virtual ISyncRef GetImpulseInternal(ref int index) => null;
		protected virtual INodeOperation GetOperationInternal(ref int index) => null;
		protected virtual ISyncRef GetReferenceInternal(ref int index) => null;
		protected virtual ISyncRef GetGlobalRefInternal(ref int index) => null;
		protected virtual ISyncList GetInputListInternal(ref int index) => null;
		protected virtual ISyncList GetOutputListInternal(ref int index) => null;
		protected virtual ISyncList GetImpulseListInternal(ref int index) => null;
		protected virtual ISyncList GetOperationListInternal(ref int index) => null;

		private static R Walk<R>(int index, int count, WalkStep<R> step) where R : class
		{
			if (index < 0 || index >= count) throw new ArgumentOutOfRangeException(nameof(index));
			return step(ref index) ?? throw new ArgumentOutOfRangeException(nameof(index));
		}

		private delegate R WalkStep<R>(ref int index);

		public ISyncRef GetInput(int index) => Walk<ISyncRef>(index, NodeInputCount, GetInputInternal);
		public INodeOutput GetOutput(int index) => Walk<INodeOutput>(index, NodeOutputCount, GetOutputInternal);
		public ISyncRef GetImpulse(int index) => Walk<ISyncRef>(index, NodeImpulseCount, GetImpulseInternal);
		public INodeOperation GetOperation(int index) => Walk<INodeOperation>(index, NodeOperationCount, GetOperationInternal);
		public ISyncRef GetReference(int index) => Walk<ISyncRef>(index, NodeReferenceCount, GetReferenceInternal);
		public ISyncRef GetGlobalRef(int index) => Walk<ISyncRef>(index, NodeGlobalRefCount, GetGlobalRefInternal);
		public ISyncList GetInputList(int index) => Walk<ISyncList>(index, NodeInputListCount, GetInputListInternal);
		public ISyncList GetOutputList(int index) => Walk<ISyncList>(index, NodeOutputListCount, GetOutputListInternal);
		public ISyncList GetImpulseList(int index) => Walk<ISyncList>(index, NodeImpulseListCount, GetImpulseListInternal);
		public ISyncList GetOperationList(int index) => Walk<ISyncList>(index, NodeOperationListCount, GetOperationListInternal);

		public IEnumerable<ISyncRef> AllInputs
		{
			get
			{
				for (int i = 0; i < NodeInputCount; i++) yield return GetInput(i);
			}
		}
	}

	/// <summary>The group a node runs in; it is valid while the node is attached to a world.</summary>
	public partial class ProtoFluxNodeGroup
	{
		private readonly ProtoFluxNode _node;

		public ProtoFluxNodeGroup(ProtoFluxNode node) { _node = node; }

		public bool IsValid => _node.World != null && !_node.IsDestroyed;

		public void ExecuteImmediatelly(NodeContextPath path, Action<FrooxEngineContext> action)
			=> action(new FrooxEngineContext { World = _node.World });

		public Task ExecuteImmediatellyAsync(NodeContextPath path, Func<FrooxEngineContext, Task> action)
			=> action(new FrooxEngineContext { World = _node.World });
	}

	public partial class ProtoFluxNodeVisual : Component
	{
	}
}
