/*
 * Exposes a "Function Proxy" ProtoFlux node for a five-argument Func delegate as a synchronized
 * data-model component, paired with the same-named runtime node class in
 * FrooxEngine.ProtoFlux.CoreNodes. Only T1 is constrained to unmanaged and links to a value
 * output, while T0 and T2–T4 link to object outputs. TResult leaves through an object output.
 * TypedNodeInstance tracks the bound node, and index lookups for inputs, outputs and sync members
 * reach this class's fields only after the base class declines.
 */
using System;
using FrooxEngine;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypesAttribute(GenericTypesAttribute.Group.MathTypes)]
public class SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T1 : unmanaged
{
		// Object output link, since T0 is unconstrained.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		// The single value-output link in this arity, made possible by the unmanaged constraint on
		// T1.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		// Holds the delegate's TResult and is the node's one added output.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Blocks a second instantiation; call ClearInstance first to create a new node for the
			// same component.
			if(TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Only the matching closed generic type is bound; every other INode causes an
			// ArgumentException.
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}

			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Five inputs on top of the base count, matching Arg0–Arg4.
		public override int NodeInputCount => base.NodeInputCount + 5;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Indices owned by the base class resolve there; a null result hands the remaining
			// index to the local switch, so 4 returns Arg4.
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
			}
			// Beyond Arg4 the index drops by 5 before null is returned, e.g. a local 8 leaves 3.
			index -= 5;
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
			// A local index of 1 misses Result and leaves 0 for the caller.
			index--;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_001D()
		{
		}

		// Builds the five argument references and the Result output once the base members are in
		// place.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices 0–4 are the inherited members, 5–9 are Arg0–Arg4 and 10 is Result; 11 or a
			// negative index throws ArgumentOutOfRangeException.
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
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Static factory returning a new instance from the parameterless constructor.
		public static SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult> __New()
		{
			return new SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, TResult>();
		}
}
