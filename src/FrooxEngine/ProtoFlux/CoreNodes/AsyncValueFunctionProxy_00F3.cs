/*
 * Serves as the data-model proxy for the runtime async function node of the same name, whose
 * delegate takes eight arguments and returns a Task of an unmanaged TResult. Instantiate or
 * AssociateInstanceInternal binds one runtime node into TypedNodeInstance, and ClearInstance
 * releases it so that Instantiate can run again. Inputs and outputs are looked up by flat indices:
 * the base class claims the first ones, then Arg0 to Arg7 and Result follow. GetSyncMember lists
 * all fourteen synced members in one fixed order.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0169
#pragma warning disable CS1591
#pragma warning disable CS1573

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// The unmanaged constraints on T2, T3 and TResult decide which slots below are value
	/// connections and which are object connections.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Async)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncValueFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		/// <summary>
		/// Each slot references an upstream output. T2 and T3 are unmanaged, so they use
		/// INodeValueOutput, and the other six use INodeObjectOutput.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
		public NodeValueOutput<TResult> Result;
		/// <summary>
		/// Throws if a node is already bound, so ClearInstance must come first when rebuilding. The
		/// cast uses as, so an N that the node type does not fit returns null, but
		/// TypedNodeInstance stays set.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = typedNodeInstance;
			N result = typedNodeInstance as N;
			return result;
		}

		/// <summary>
		/// Binds an existing runtime node instead of creating one. A node of any other type,
		/// including one with different type arguments, raises ArgumentException and leaves
		/// TypedNodeInstance as it was.
		/// </summary>
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// These counts must match the eight Arg cases in GetInputInternal and the single Result
		/// case in GetOutputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// The base call gets the first chance, with index passed by reference. When it returns
		/// null, index is treated as relative to this class, following the same scheme as the
		/// default branch below.
		/// </summary>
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
				{
					return Arg0;
				}
				case 1:
				{
					return Arg1;
				}
				case 2:
				{
					return Arg2;
				}
				case 3:
				{
					return Arg3;
				}
				case 4:
				{
					return Arg4;
				}
				case 5:
				{
					return Arg5;
				}
				case 6:
				{
					return Arg6;
				}
				case 7:
				{
					return Arg7;
				}
				default:
				{
					// For example, a relative index of 10 returns null and leaves 2, which the
					// next range can then resolve.
					index -= 8;
					return null;
				}
			}
		}

		/// <summary>
		/// Uses the same scheme as GetInputInternal with a single slot: relative 0 is Result, and
		/// any other value is lowered by one and gives null.
		/// </summary>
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
			index -= 1;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		/// <summary>
		/// Base members are created first. The fields are then allocated in the order that
		/// GetSyncMember indexes them.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Indices 0 to 4 are inherited members, and 5 to 13 are this class's fields in declaration
		/// order. Adding or reordering a field means this table must change too. Any index outside
		/// 0 to 13 throws ArgumentOutOfRangeException.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
				{
					return persistent;
				}
				case 1:
				{
					return updateOrder;
				}
				case 2:
				{
					return EnabledField;
				}
				case 3:
				{
					return Next;
				}
				case 4:
				{
					return Method;
				}
				case 5:
				{
					return Arg0;
				}
				case 6:
				{
					return Arg1;
				}
				case 7:
				{
					return Arg2;
				}
				case 8:
				{
					return Arg3;
				}
				case 9:
				{
					return Arg4;
				}
				case 10:
				{
					return Arg5;
				}
				case 11:
				{
					return Arg6;
				}
				case 12:
				{
					return Arg7;
				}
				case 13:
				{
					return Result;
				}
				default:
				{
					throw new ArgumentOutOfRangeException();
				}
			}
		}

		/// <summary>
		/// Parameterless factory that returns a new proxy with no runtime node bound.
		/// </summary>
		public static AsyncValueFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
