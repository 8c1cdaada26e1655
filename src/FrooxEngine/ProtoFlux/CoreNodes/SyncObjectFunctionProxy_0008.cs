/*
 * Links a four-argument Function Proxy runtime node into the synced data model. The unmanaged T0
 * to T2 reference value outputs, and T3 references an object output. Result carries the TResult
 * value. One runtime node is bound at a time, either created by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance unbinds it. Index lookups number this class's
 * inputs, output and sync members after those of the base class.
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
	public class SyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged
	{
		/// <summary>
		/// Value-output link for the first argument; T0 to T2 are constrained to unmanaged.
		/// </summary>
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		/// <summary>
		/// T3 has no unmanaged constraint, so it links to an object output.
		/// </summary>
		public SyncRef<INodeObjectOutput<T3>> Arg3;

		/// <summary>
		/// Output through which TResult leaves the node.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult> TypedNodeInstance {get; private set;}

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Throws if a node is already bound, so ClearInstance has to come first.
			if(TypedNodeInstance != null)
				throw new System.InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult>();
			TypedNodeInstance = node;
			// Null is returned when N cannot hold this node type, but the binding is still kept.
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Attaches an existing node; any other generic type throws.
			var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult>;
			if(instance != null)
				TypedNodeInstance = instance;
			else
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		/// <summary>
		/// Four argument inputs on top of the base class's inputs.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 4;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class resolves first; after a null, index is relative to Arg0.
			var __result = base.GetInputInternal(ref index);
			if (__result != null)
				return __result;
			switch(index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				// A miss subtracts four: an index of 6 returns null and leaves 2.
				default: index -= 4; return null;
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

		public SyncObjectFunctionProxy_0008()
			: base()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// Base members first, then Arg0 to Arg3 and Result, matching GetSyncMember.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// 0 to 4 are base members, 5 to 8 are Arg0 to Arg3 and 9 is Result; any other index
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
			case 9: return Result;
			default: throw new System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Static factory returning a fresh, unbound instance.
		/// </summary>
		public static SyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0008<T0, T1, T2, T3, TResult>();
		}
	}
}
