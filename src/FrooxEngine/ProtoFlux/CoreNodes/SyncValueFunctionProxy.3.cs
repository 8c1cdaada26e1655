/*
 * Presents the two-argument SyncValueFunctionProxy runtime node as a synced data-model component,
 * built on DataModelMethodProxy over Func<T0, T1, TResult>. Neither argument type is constrained
 * to unmanaged, so both reference object outputs, while the unmanaged TResult is published on a
 * value output. Instantiate binds a new runtime node and throws while one is bound, and
 * ClearInstance releases it. Index lookups for inputs, outputs and sync members continue after the
 * base's own members.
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
	public class SyncValueFunctionProxy<T0, T1, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, TResult>> where TResult : unmanaged
	{
		/// <summary>
		/// Both argument references target object outputs, since neither T0 nor T1 has an unmanaged
		/// constraint.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		public override Type NodeType
		{
			get
			{
				// The runtime node type in FrooxEngine.ProtoFlux.CoreNodes, distinct from this
				// wrapper's own class.
				return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, TResult>);
			}
		}

		/// <summary>
		/// Null until a node is bound, and reset to null by ClearInstance.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}

		public override N Instantiate<N>()
		{
			// Throws while a node is bound; the returned value is null if the node cannot be cast
			// to N.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, TResult>();
			TypedNodeInstance = typedNode;
			return typedNode as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A node of another type throws ArgumentException and keeps whatever node was bound
			// before.
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, TResult>)?.ToString());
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
				return base.NodeInputCount + 2;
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
			// After the base has had its turn, a leftover 0 or 1 selects Arg0 or Arg1.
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
				default:
				{
					// Any other leftover is lowered by two; for example 5 becomes 3 and null is
					// returned.
					index = index - 2;
					break;
				}
			}
			return null;
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			// Only a leftover 0 maps to Result; other indices drop by one.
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
			// Base members first, then the fields in GetSyncMember order.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// 0–4 are base members, 5 and 6 the arguments and 7 Result, eight in total; other
			// indices throw.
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
				return Result;
				default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Returns a new wrapper, not a runtime node.
		/// </summary>
		public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, TResult>();
		}
	}
}
