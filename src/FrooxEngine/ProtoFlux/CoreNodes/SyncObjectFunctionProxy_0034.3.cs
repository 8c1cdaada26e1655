/*
 * Pairs a data-model node carrying eight argument references and an object result with a runtime
 * ProtoFlux node of the matching type. Instantiate creates that node or AssociateInstanceInternal
 * attaches it, and NodeInstance then exposes it. Each argument references another node's output: a
 * value output where the type parameter is unmanaged (T0, T1, T3, T6, T7), and an object output
 * otherwise. Lookups by index pass through the base class first, and only the remainder reaches
 * Arg0 to Arg7 and Result.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using SharpPipe;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Complex)]
public class SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T3 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		// Result is an output this node owns rather than a reference, so downstream nodes connect
		// to it.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		// Null until Instantiate or AssociateInstanceInternal assigns it; ClearInstance resets it
		// to null.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// A second call without ClearInstance in between throws InvalidOperationException. The new
		// node is stored even when the as cast returns null for an incompatible N.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = syncObjectFunctionProxy;
			return syncObjectFunctionProxy as N;
		}

		// Any node that is not this closed generic type, null included, is rejected with
		// ArgumentException, and the held instance stays as it was.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// When the base yields null, index is read relative to this class, so 7 selects Arg7. For
		// index 10, the default branch subtracts 8, leaves 2 for a further lookup, and returns
		// null.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is ISyncRef inputInternal)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			case 7:
				return Arg7;
			default:
				index -= 8;
				return null;
			}
		}

		// Result occupies the only slot here. Any other index is decremented by one, so 1 becomes
		// 0 for a later lookup.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput outputInternal)
			{
				return outputInternal;
			}
			if (0 == index)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_0034()
		{
		}

		// Base members are built first; the eight references and Result stay null until this runs.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// The order is fixed: base members at 0 to 4, Arg0 to Arg7 at 5 to 12, and Result at 13.
		// InitializeSyncMembers must follow the same order, and indices outside 0 to 13 throw
		// ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Arg4, 
				10 => Arg5, 
				11 => Arg6, 
				12 => Arg7, 
				13 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Factory that builds a new instance through the empty constructor, with no runtime node
		// attached yet.
		public static SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
}
