/*
 * Exposes a "Function Proxy" ProtoFlux node for an eight-argument Func delegate whose first
 * argument is an object, as a synchronized data-model component paired with the same-named node
 * class in FrooxEngine.ProtoFlux.CoreNodes. The unmanaged T1 and T5–T7 link to value outputs, T0
 * and T2–T4 link to object outputs, and TResult is published as an object output. Once Instantiate
 * or AssociateInstanceInternal has set TypedNodeInstance, it stays bound until ClearInstance.
 * Input, output and sync-member lookups offer the index to the base class first, then resolve the
 * rest to Arg0–Arg7 and Result.
 */
using System;
using FrooxEngine;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypesAttribute(GenericTypesAttribute.Group.MathTypes)]
public class SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
		// The object output here is the difference from SyncObjectFunctionProxy_001C, whose T0 is
		// unmanaged and links to a value output.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		// Last argument; with T5 and T6 it forms the run of value-output links at the end.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		// Single output added by this class; GetOutputInternal returns it at local index 0.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Enforces one runtime node per component until ClearInstance sets the instance back
			// to null.
			if(TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			// The node is stored before the cast, so an incompatible N returns null while the
			// binding remains.
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Only a node of this exact type and these exact type arguments is accepted; any other
			// node throws an ArgumentException.
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}

			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight inputs beyond the base ones, one for each of Arg0–Arg7.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class consumes the indices it owns. On a null result the leftover index
			// picks an argument, e.g. 5 gives Arg5.
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if(syncRef != null)
				return syncRef;
			switch(index)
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
			}
			// No local match: the index is reduced by 8 and null is returned, so a local 11 leaves
			// 3 for a chained lookup.
			index -= 8;
			return null;
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
			if (nodeOutput != null)
			{
				return nodeOutput;
			}
			if (index == 0)
			{
				return Result;
			}
			// After missing Result, a local index of 4 comes back as 3.
			index--;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_001D()
		{
		}

		// Fresh argument references and the Result output are created after the base members; code
		// that reads them earlier sees null.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Layout: 0–4 are the base members persistent, updateOrder, EnabledField, Next and
			// Method, 5–12 are Arg0–Arg7 and 13 is Result; anything outside 0–13 throws.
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

		// Static factory equivalent to new with no arguments.
		public static SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
}
