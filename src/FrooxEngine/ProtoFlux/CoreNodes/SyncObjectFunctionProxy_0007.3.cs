/*
 * Adapts the eight-argument Function Proxy runtime node to the synced data model. Each argument
 * slot is a synced reference to an upstream output. T0 to T2 link to object outputs, and the
 * unmanaged T3 to T7 link to value outputs. The TResult value leaves through Result. A single
 * runtime node is bound either by creating it in Instantiate or by attaching one in
 * AssociateInstanceInternal, and ClearInstance drops it. Input, output and sync-member indices
 * continue after the base class's own, in argument order.
 */
using System;
using System.Runtime;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using Elements.Core;

#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
	public class SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
	{
		/// <summary>
		/// Links the first argument to an object output, since T0 to T2 are not constrained to
		/// unmanaged.
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		/// <summary>
		/// T3 to T7 are unmanaged, so their slots reference value outputs.
		/// </summary>
		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeValueOutput<T7>> Arg7;

		/// <summary>
		/// Single output carrying the function's TResult.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance {get; private set;}

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second call without ClearInstance throws, so a wrapper never owns two runtime
			// nodes.
			if(TypedNodeInstance != null)
				throw new System.InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			// If N is not compatible with this node type the caller gets null, though
			// TypedNodeInstance is still set.
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Binds a node built elsewhere; a node of any other generic type throws instead of
			// being stored.
			var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
			if(instance != null)
				TypedNodeInstance = instance;
			else
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		/// <summary>
		/// Eight argument inputs on top of the base class's inputs.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs take the low indices; a null from the base means index now counts from
			// this class's first argument.
			var __result = base.GetInputInternal(ref index);
			if (__result != null)
				return __result;
			switch(index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				// Subtracting the eight local slots lets a later lookup continue: an index of 10
				// here returns null and leaves 2.
				default: index -= 8; return null;
			}
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			var __result = base.GetOutputInternal(ref index);
			if (__result != null)
				return __result;
			if(index == 0)
				return Result;
			// One local output, so a miss rebases index by one.
			index -= 1;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_0007()
			: base()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// Base members first, then Arg0 to Arg7 and Result, in the same order GetSyncMember
			// numbers them.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// 0 to 4 are base members, 5 to 12 are Arg0 to Arg7 and 13 is Result; any other index
			// throws.
			switch (index)
			{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			case 12: return Arg7;
			case 13: return Result;
			default: throw new System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Static factory returning a fresh instance with no runtime node bound.
		/// </summary>
		public static SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
