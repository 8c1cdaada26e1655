/*
 * Wraps a runtime Function Proxy node that takes seven arguments and one result, so it can live in
 * the synced data model. Each argument slot is a synced reference to another node's output. T0 to
 * T2 link to object outputs, and the unmanaged T3 to T6 link to value outputs. Result is the
 * output this node exposes. Instantiate or AssociateInstanceInternal binds a single runtime node,
 * and ClearInstance releases it. Input, output and sync-member lookups place this class's entries
 * after those of the base class, in a fixed order.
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
	public class SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{
		/// <summary>
		/// Synced link to the output that feeds the first argument; T0 to T2 carry no unmanaged
		/// constraint, so they link to object outputs.
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		/// <summary>
		/// T3 to T6 are constrained to unmanaged, so these slots link to value outputs instead.
		/// </summary>
		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		/// <summary>
		/// Output through which the TResult of the function reaches other nodes.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance {get; private set;}

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Only one runtime node may be bound at a time; ClearInstance must run before another
			// can be created.
			if(TypedNodeInstance != null)
				throw new System.InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			// The cast gives null if N cannot hold this node type, yet the node stays recorded in
			// TypedNodeInstance.
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Accepts an existing node, but any node of another generic type throws.
			var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult>;
			if(instance != null)
				TypedNodeInstance = instance;
			else
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		/// <summary>
		/// Seven argument inputs are added to whatever the base class counts.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class is asked first; only when it finds nothing is index read as relative
			// to this class's inputs.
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
				// On a miss the seven local slots are subtracted, so an index of 9 here returns
				// null and leaves 2 for whatever looks next.
				default: index -= 7; return null;
			}
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			var __result = base.GetOutputInternal(ref index);
			if (__result != null)
				return __result;
			if(index == 0)
				return Result;
			// Same rebasing as for inputs, with one local output.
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
			// Base members are created first, then the arguments and Result, in the same order
			// GetSyncMember numbers them.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices 0 to 4 are base members, 5 to 11 are Arg0 to Arg6 and 12 is Result; any
			// other index throws.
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
			case 12: return Result;
			default: throw new System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Static factory returning a new instance with no runtime node bound yet.
		/// </summary>
		public static SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0007<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
