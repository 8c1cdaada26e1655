/*
 * Presents the seven-argument SyncValueFunctionProxy runtime node as a synced data-model
 * component, built on DataModelMethodProxy over Func<T0..T6, TResult>. Every argument except T1 is
 * constrained to unmanaged and references a value output; T1 references an object output, and the
 * unmanaged result is published on a value output. Instantiate creates and binds a runtime node,
 * refusing while one is bound, AssociateInstanceInternal binds an existing node, and ClearInstance
 * releases the binding. Inputs, outputs and sync members are indexed after the base's own members.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using ProtoFlux.Core;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	public class SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		/// <summary>
		/// The only object output reference, since T1 alone lacks an unmanaged constraint.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		/// <summary>
		/// Sole output, returned for a leftover output index of 0.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		/// <summary>
		/// The runtime node type in FrooxEngine.ProtoFlux.CoreNodes, not this wrapper class.
		/// </summary>
		public override Type NodeType
		{
			get
			{
				return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);
			}
		}

		/// <summary>
		/// Typed handle to the bound runtime node; null before binding and after ClearInstance, and
		/// exposed as INode through NodeInstance.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}

		public override N Instantiate<N>()
		{
			// A node that is still bound makes this throw; call ClearInstance before instantiating
			// again.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = typedNode;
			// Yields null, without unbinding, when the node cannot be cast to N.
			return typedNode as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// No guard against an existing binding: a matching node replaces it, and any other
			// node throws and leaves it in place.
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
			}
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount
		{
			get
			{
				// Seven inputs, Arg0..Arg6, added to the base count.
				return base.NodeInputCount + 7;
			}
		}

		public override int NodeOutputCount
		{
			get
			{
				return base.NodeOutputCount + 1;
			}
		}

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base gets first chance at the index; a null result means the leftover value is
			// matched against the seven arguments.
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null)
			{
				return result;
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
				default:
				{
					// On a miss the index is reduced by seven; a leftover 8 becomes 1 and null is
					// returned.
					index = index - 7;
					break;
				}
			}
			return null;
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			// With one output, leftover 0 is Result and anything else is lowered by one.
			global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
			if (result != null)
			{
				return result;
			}
			switch (index)
			{
				case 0:
				{
					return Result;
				}
				default:
				{
					index = index - 1;
					break;
				}
			}
			return null;
		}

		public override string NodeName
		{
			get
			{
				return "Function Proxy";
			}
		}

		protected override void InitializeSyncMembers()
		{
			// Base members are created first, then these fields in GetSyncMember order.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// 0–4 are base members, 5–11 Arg0..Arg6 and 12 Result, thirteen in all; other indices
			// throw ArgumentOutOfRangeException.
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
				return Result;
				default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Builds a new wrapper component, not the runtime node.
		/// </summary>
		public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
