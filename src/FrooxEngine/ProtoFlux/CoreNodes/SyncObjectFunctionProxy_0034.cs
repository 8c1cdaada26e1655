/*
 * Connects a data-model node with six argument inputs and an object result to a runtime ProtoFlux
 * node of the same generic type. That node is created by Instantiate or supplied to
 * AssociateInstanceInternal, and is returned through NodeInstance. T0, T1 and T3 are unmanaged and
 * read through value outputs, while T2, T4 and T5 are read through object outputs. Index-based
 * lookups for inputs, outputs and sync members place the base class's slots ahead of the arguments
 * and Result.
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
public class SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T3 : unmanaged
{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Each proxy holds only one runtime node, so calling again before ClearInstance throws. If
		// the new node is not an N, the caller receives null, yet TypedNodeInstance still holds
		// the node.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult> syncObjectFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = syncObjectFunctionProxy;
			return syncObjectFunctionProxy as N;
		}

		// Only a node of this closed generic type, or one derived from it, is adopted. Anything
		// else, null included, raises ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// After the base returns null, index is relative to this class, so 0 gives Arg0 and 5
		// gives Arg5. Index 8 hits the default branch, is reduced by 6 to 2 for any later lookup,
		// and null is returned.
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
			default:
				index -= 6;
				return null;
			}
		}

		// Slot 0 is Result; any higher index is reduced by one and null is returned.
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

		// Base members come first; Arg0 to Arg5 and Result are null until this runs.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// The order is fixed: base members at 0 to 4, Arg0 to Arg5 at 5 to 10, and Result at 11,
		// matching InitializeSyncMembers. Any other index throws ArgumentOutOfRangeException.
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
				11 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult>();
		}
}
