/*
 * Serves as the data-model proxy for the runtime async function node of the same name, whose
 * delegate takes eight arguments and yields a Task of an unmanaged TResult. Instantiate creates
 * the runtime node and AssociateInstanceInternal attaches an existing one. Either way it lands in
 * TypedNodeInstance until ClearInstance empties it. Index lookups for inputs and outputs defer to
 * the base class first, then cover Arg0 to Arg7 and Result, and GetSyncMember enumerates fourteen
 * synced members in a fixed order.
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
	/// T0, T3 and TResult are constrained to unmanaged, and that constraint is what separates value
	/// slots from object slots below.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Async)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where TResult : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		/// <summary>
		/// T0 and T3 are unmanaged and so reference INodeValueOutput. T1, T2 and T4 to T7 reference
		/// INodeObjectOutput.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
		public NodeValueOutput<TResult> Result;
		/// <summary>
		/// Refuses to run while a node is bound, so call ClearInstance first. The as conversion
		/// returns null for an incompatible N even though TypedNodeInstance has already been
		/// assigned.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = typedNodeInstance;
			N result = typedNodeInstance as N;
			return result;
		}

		/// <summary>
		/// Accepts only this exact generic node type. Anything else throws ArgumentException
		/// without changing TypedNodeInstance.
		/// </summary>
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// These totals must track the number of switch cases in the two lookup methods below.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// A non-null result from the base ends the lookup. Otherwise the index is taken as
		/// counting from Arg0, mirroring how the default branch passes its remainder on.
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
					// For example, a local index of 12 ends up here, becomes 4 and returns null
					// for the following range.
					index -= 8;
					return null;
				}
			}
		}

		/// <summary>
		/// Same handoff with one slot: local 0 gives Result, and other values drop by one and give
		/// null.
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
		/// Inherited members come first, then the argument references and Result, in the order
		/// GetSyncMember uses.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Indices 0 to 4 return inherited members, and 5 to 13 return the declared fields.
		/// Changing the fields requires updating this mapping, and any other index throws
		/// ArgumentOutOfRangeException.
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
		/// Parameterless factory that returns a new proxy with nothing bound.
		/// </summary>
		public static AsyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
