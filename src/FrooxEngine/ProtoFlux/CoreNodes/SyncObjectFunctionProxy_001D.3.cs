/*
 * Exposes a "Function Proxy" ProtoFlux node for a seven-argument Func delegate as a synchronized
 * data-model component, paired with the runtime node class of the same name in
 * FrooxEngine.ProtoFlux.CoreNodes. It has the same layout as the six-argument variant plus Arg6.
 * The unmanaged T1, T5 and T6 link to value outputs, T0 and T2–T4 link to object outputs, and
 * TResult goes out through an object output. TypedNodeInstance is set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. Index-based lookups let the base class
 * answer first, then continue into this class's members.
 */
using System;
using FrooxEngine;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypesAttribute(GenericTypesAttribute.Group.MathTypes)]
public class SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
		// Arg0 links to an object output because T0 has no unmanaged constraint.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		// The extra argument of this arity; T6 is unmanaged, so it takes a value output like Arg5.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		// The only output this class adds; it carries TResult as an object value.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second Instantiate without ClearInstance in between throws, which also covers the
			// case where a node was attached through AssociateInstanceInternal.
			if(TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			// If N is not compatible with the node, the caller receives null while
			// TypedNodeInstance still holds the new node.
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// The pattern match binds only the exact closed generic type; every other node ends at
			// the ArgumentException below.
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}

			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven inputs are added to the base count, one per Arg field.
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs occupy the low indices. After a null from the base, the index is treated
			// as local, e.g. 6 selects Arg6.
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
			}
			// An index beyond Arg6 is lowered by 7 and null is returned, so a local 9 leaves 2 for
			// the next lookup in a chain.
			index -= 7;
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
			// Not Result: one slot is consumed and null is returned, so a local 1 becomes 0.
			index--;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_001D()
		{
		}

		// The argument references and the Result output are built only after
		// base.InitializeSyncMembers; until then these fields stay null.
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
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Sync-member order is 0–4 inherited (persistent, updateOrder, EnabledField, Next,
			// Method), 5–11 Arg0–Arg6 and 12 Result; 13 or a negative index throws.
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
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Static factory that forwards to the parameterless constructor.
		public static SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
}
