/*
 * Defines a graph node that stands in for an async function taking eight arguments and returning
 * an unmanaged result. Each argument is an input slot that references another node's output, and
 * Result is an output slot. Instantiate or AssociateInstanceInternal attaches one runtime node,
 * which NodeInstance exposes until ClearInstance drops it. Inputs and outputs are looked up by
 * position, with the base class's slots first, and GetSyncMember lists every synchronized member
 * in a fixed order.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// The unmanaged constraints on T1, T4, T7 and TResult match the slots that use value outputs;
	/// the other arguments go through object outputs.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.ValueTypes)]
	public class AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T4 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public SyncRef<INodeValueOutput<T7>> Arg7;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Only one runtime node may be created per instance, so ClearInstance has to run
			// before another Instantiate.
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			// The node is stored before the cast, so if N is not compatible the caller gets null
			// while TypedNodeInstance is still set.
			return instance as N;
		}

		/// <summary>
		/// Binds a node that already exists instead of creating one, and replaces any current node
		/// without the check Instantiate makes.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs come first, and only when the base returns null is index read as a
			// position among Arg0 to Arg7.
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
				// Past the last argument, the index is reduced by 8 so a caller can keep counting;
				// for example, 10 comes back as 2 with null.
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
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Indices 0 to 4 return members not declared in this class, 5 to 12 return the arguments
		/// in order, and 13 returns Result; inserting a member shifts every later index.
		/// </summary>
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
				throw new ArgumentOutOfRangeException();
			}
		}
	}
}
