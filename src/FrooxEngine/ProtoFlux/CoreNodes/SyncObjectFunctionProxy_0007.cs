/*
 * Connects a six-argument Function Proxy runtime node to the synced data model. Arguments are
 * synced references to other nodes' outputs. T0 to T2 use object outputs, and the unmanaged T3 to
 * T5 use value outputs. Result publishes the TResult value. One runtime node is bound through
 * Instantiate or AssociateInstanceInternal and released by ClearInstance. Lookups by index place
 * this class's inputs, output and sync members after those of the base class.
 */
using System;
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
	public class SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, TResult>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
	{
		/// <summary>
		/// Reference for the first argument; T0 to T2 are unconstrained, so they link to object
		/// outputs.
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		/// <summary>
		/// T3 to T5 must be unmanaged, which is why these slots link to value outputs.
		/// </summary>
		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		/// <summary>
		/// Output exposing the TResult value.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance {get; private set;}

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Refuses to create a second runtime node until ClearInstance has reset the binding.
			if(TypedNodeInstance != null)
				throw new System.InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = node;
			// When N cannot hold this node type, null is returned while the node remains bound.
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Attaches an existing node, throwing for any node of a different generic type.
			var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult>;
			if(instance != null)
				TypedNodeInstance = instance;
			else
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		/// <summary>
		/// Six argument inputs beyond the base class's count.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class resolves its own inputs first; after a null, index is relative to
			// Arg0.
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
				// A miss subtracts the six local slots: an index of 8 returns null and leaves 2
				// for the next lookup.
				default: index -= 6; return null;
			}
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			var __result = base.GetOutputInternal(ref index);
			if (__result != null)
				return __result;
			if(index == 0)
				return Result;
			// One local output, so a miss reduces index by one.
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
			// Base members come first, then Arg0 to Arg5 and Result, matching GetSyncMember's
			// numbering.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// 0 to 4 are base members, 5 to 10 are Arg0 to Arg5 and 11 is Result; other indices
			// throw.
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
			case 11: return Result;
			default: throw new System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Static factory for a new, unbound instance.
		/// </summary>
		public static SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}
}
