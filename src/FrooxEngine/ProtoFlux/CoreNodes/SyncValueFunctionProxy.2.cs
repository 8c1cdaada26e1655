/*
 * Presents the eight-argument SyncValueFunctionProxy runtime node as a synced data-model
 * component, built on DataModelMethodProxy over Func<T0..T7, TResult>. Each argument whose type
 * must be unmanaged references a value output; T1 has no such constraint and references an object
 * output instead. Instantiate creates and binds a runtime node and refuses while one is already
 * bound, so ClearInstance must run first. AssociateInstanceInternal binds an existing node
 * instead. Input, output and sync-member lookups all place this class's members after those of the
 * base.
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
	public class SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		/// <summary>
		/// Object output reference, because T1 is the only argument type here without an unmanaged
		/// constraint.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		/// <summary>
		/// The node's single output; NodeOutputCount adds it and GetOutputInternal hands it out for
		/// a leftover index of 0.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		/// <summary>
		/// Names the runtime node type in FrooxEngine.ProtoFlux.CoreNodes, not this wrapper class
		/// in FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
		/// </summary>
		public override Type NodeType
		{
			get
			{
				return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
			}
		}

		/// <summary>
		/// Null until Instantiate or AssociateInstanceInternal binds a node, and null again after
		/// ClearInstance; NodeInstance returns the same object typed as INode.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}

		public override N Instantiate<N>()
		{
			// A second call without ClearInstance throws rather than replacing the bound node.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = typedNode;
			// The as cast gives null, not an exception, when the node cannot be viewed as N; the
			// node stays bound either way.
			return typedNode as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// There is no already-bound check here: a matching node replaces any previous one,
			// while a mismatched node throws and leaves the old binding untouched.
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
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
				return base.NodeInputCount + 8;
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
			// The base resolves its own inputs first; only when it returns null is the index it
			// leaves behind matched against the eight arguments.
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
				case 7:
				{
					return Arg7;
				}
				default:
				{
					// On a miss the index is lowered by eight so the remaining offset can carry on
					// past these inputs; a leftover 9 becomes 1 and null is returned.
					index = index - 8;
					break;
				}
			}
			return null;
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			// Same scheme with one output: a leftover 0 is Result, and any other index is lowered
			// by one before null is returned.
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
			// Base members are created before these fields, which are created in the same order
			// that GetSyncMember lists them.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Indices 0–4 are the base members, 5–12 are Arg0..Arg7 and 13 is Result, fourteen in
			// all; any other index throws ArgumentOutOfRangeException.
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

		/// <summary>
		/// Builds a fresh wrapper component, not the runtime node that Instantiate creates.
		/// </summary>
		public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
