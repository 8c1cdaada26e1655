/*
 * Exposes a five-argument Function Proxy runtime node to the synced data model. The unmanaged T0,
 * T1, T2 and T4 link to value outputs, and T3 links to an object output. The TResult value is
 * published through Result. A single runtime node is created by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance releases it. Inputs, the output and sync members
 * are numbered after the base class's own, in argument order.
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
	public class SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged
	{
		/// <summary>
		/// T0, T1 and T2 are unmanaged, so their slots reference value outputs.
		/// </summary>
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		/// <summary>
		/// T3 is the one argument without an unmanaged constraint, so it links to an object output.
		/// </summary>
		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		/// <summary>
		/// Output carrying the TResult value.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult> TypedNodeInstance {get; private set;}

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Only one runtime node may be bound; ClearInstance must run before creating another.
			if(TypedNodeInstance != null)
				throw new System.InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult>();
			TypedNodeInstance = node;
			// Gives null if N cannot hold this node type, though the node is still recorded.
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Binds an existing node; a node of another generic type throws.
			var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult>;
			if(instance != null)
				TypedNodeInstance = instance;
			else
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		/// <summary>
		/// Five argument inputs beyond the base class's count.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 5;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs come first; a null result means index now counts from Arg0.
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
				// A miss subtracts five: an index of 7 returns null and leaves 2 for a later
				// lookup.
				default: index -= 5; return null;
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

		public SyncObjectFunctionProxy_0008()
			: base()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// Base members first, then Arg0 to Arg4 and Result, in GetSyncMember's order.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// 0 to 4 are base members, 5 to 9 are Arg0 to Arg4 and 10 is Result; other indices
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
			case 10: return Result;
			default: throw new System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Static factory returning a new instance with no runtime node bound.
		/// </summary>
		public static SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, TResult>();
		}
	}
}
