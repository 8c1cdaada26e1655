/*
 * Defines the graph node for an async function of eight arguments in which T0, T4 and T7 are
 * passed through value outputs and the rest through object outputs. The node's inputs reference
 * other nodes' outputs, and its single output carries the unmanaged result. One runtime node is
 * attached at a time, created by Instantiate or bound by AssociateInstanceInternal. Slot lookups
 * chain after the base class by adjusting a ref index.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.ValueTypes)]
	public class AsyncValueFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T4 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		/// <summary>
		/// The value-output reference for the first argument, which is null until
		/// InitializeSyncMembers runs.
		/// </summary>
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public SyncRef<INodeValueOutput<T7>> Arg7;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		/// <summary>
		/// The runtime node type is in global::FrooxEngine.ProtoFlux.CoreNodes, a different
		/// namespace from this class.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A null node fails this pattern test as well, so it ends in the ArgumentException
			// below.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			// After this, NodeInstance is null and Instantiate may be called again.
			TypedNodeInstance = null;
		}

		/// <summary>
		/// This must equal the eight cases GetInputInternal handles.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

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
			case 6:
				return Arg6;
			case 7:
				return Arg7;
			default:
				index -= 8;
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
			// Result is the only output this class adds, sitting at position 0 after the base
			// outputs; any later index is reduced by one and null is returned.
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		protected override void InitializeSyncMembers()
		{
			// The base members are created first, and all nine fields here stay null until the
			// assignments below.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			case 12:
				return Arg7;
			case 13:
				return Result;
			default:
				// Any index other than 0 to 13, including a negative one, throws.
				throw new ArgumentOutOfRangeException();
			}
		}
	}
}
