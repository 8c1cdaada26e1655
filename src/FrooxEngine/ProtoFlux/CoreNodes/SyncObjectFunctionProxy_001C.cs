/*
 * Exposes a "Function Proxy" ProtoFlux node for an eight-argument Func delegate as a synchronized
 * data-model component, paired with the runtime node class of the same name in the
 * FrooxEngine.ProtoFlux.CoreNodes namespace. Each argument is a SyncRef to another node's output.
 * The unmanaged parameters T0, T1 and T5–T7 link to value outputs, T2–T4 link to object outputs,
 * and TResult is published through an object output. Instantiate or AssociateInstanceInternal
 * binds TypedNodeInstance, and ClearInstance must run before Instantiate can succeed again. Input,
 * output and sync-member lookups let the base class claim the low indices first, then map what is
 * left onto Arg0–Arg7 and Result.
 */
using System;
using FrooxEngine;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypesAttribute(GenericTypesAttribute.Group.MathTypes)]
public class SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		// Arg2 to Arg4 link to object outputs because T2–T4 carry no unmanaged constraint, unlike
		// every other argument of this class.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		// The node's only output of its own, holding the delegate's TResult as an object value;
		// GetOutputInternal hands it out at local index 0.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Refuses to build a second runtime node: a non-null instance, whether it came from an
			// earlier Instantiate or from AssociateInstanceInternal, makes this throw until
			// ClearInstance resets it.
			if(TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			// The as cast yields null instead of throwing when N does not match the created node,
			// yet the node is already stored in TypedNodeInstance.
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Accepts only this exact closed generic node type; any other INode, including one
			// with different type arguments, reaches the ArgumentException.
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}

			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight inputs are appended after those the base class reports, matching the eight cases
		// in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class gets first pick of the index. When it returns null, the index it
			// leaves is read as local to this class, so 0 means Arg0.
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
			// Unmatched index: the eight local inputs are skipped and null is returned, leaving
			// the remainder for a caller that chains lookups, e.g. a local 10 becomes 2.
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
			// Same chaining as the inputs with a single slot, so a local index of 3 comes back as
			// 2.
			index--;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_001C()
		{
		}

		// The SyncRefs and the Result output are created here, after the base members, so these
		// fields hold null until this method has run.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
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
			// Flat numbering of every synchronized member: 0–4 are the inherited persistent,
			// updateOrder, EnabledField, Next and Method, 5–12 are Arg0–Arg7 and 13 is Result; 14
			// or any negative index throws.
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

		// Static factory equivalent to calling the parameterless constructor.
		public static SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
}
