/*
 * Presents the four-argument SyncValueFunctionProxy runtime node as a synced data-model component,
 * built on DataModelMethodProxy over Func<T0, T1, T2, T3, TResult>. T0 and T1 reference object
 * outputs, while the unmanaged T2 and T3 reference value outputs and the unmanaged result is a
 * value output. Instantiate creates and binds one runtime node, AssociateInstanceInternal binds an
 * existing one, and ClearInstance drops the binding so Instantiate can run again. Input, output
 * and sync-member indices follow those of the base.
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
	public class SyncValueFunctionProxy<T0, T1, T2, T3, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, TResult>> where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
	{
		/// <summary>
		/// T0 and T1 have no unmanaged constraint, so their references point at object outputs.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		/// <summary>
		/// T2 and T3 are unmanaged and so reference value outputs.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		/// <summary>
		/// Reports the runtime node type, which lives in FrooxEngine.ProtoFlux.CoreNodes rather
		/// than this wrapper's namespace.
		/// </summary>
		public override Type NodeType
		{
			get
			{
				return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, TResult>);
			}
		}

		/// <summary>
		/// Null until bound and again after ClearInstance.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}

		public override N Instantiate<N>()
		{
			// Throws if a node is already bound; the result is null when the node is not an N.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, TResult>();
			TypedNodeInstance = typedNode;
			return typedNode as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A matching node overwrites any current binding; a different type throws
			// ArgumentException.
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, TResult>)?.ToString());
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
				return base.NodeInputCount + 4;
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
			// Base inputs come first; a null result hands the leftover index to this class's four
			// arguments.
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
				default:
				{
					// Unmatched indices fall by four so the offset continues past these inputs; a
					// leftover 6 becomes 2 and null is returned.
					index = index - 4;
					break;
				}
			}
			return null;
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			// A single output: leftover 0 is Result, others are lowered by one.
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
			// The base runs first, and the fields are then created in the order GetSyncMember
			// lists them.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// 0–4 base members, 5–8 Arg0..Arg3, 9 Result, ten members; any other index throws.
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
				return Result;
				default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Returns a new wrapper component rather than a runtime node.
		/// </summary>
		public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, TResult>();
		}
	}
}
