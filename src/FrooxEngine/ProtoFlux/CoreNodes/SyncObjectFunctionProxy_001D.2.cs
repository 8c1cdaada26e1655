/*
 * Exposes a "Function Proxy" ProtoFlux node for a six-argument Func delegate as a synchronized
 * data-model component, paired with the same-named runtime node class in
 * FrooxEngine.ProtoFlux.CoreNodes. It sits beside the other SyncObjectFunctionProxy_001D classes
 * in this namespace, and its count of type parameters tells it apart from them. The unmanaged T1
 * and T5 link to value outputs, while T0 and T2–T4 link to object outputs. TResult is published
 * through an object output. Instantiation state lives in TypedNodeInstance, and index lookups
 * defer to the base class before reaching Arg0–Arg5 and Result.
 */
using System;
using FrooxEngine;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypesAttribute(GenericTypesAttribute.Group.MathTypes)]
public class SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T1 : unmanaged where T5 : unmanaged
{
		// Unlike the 001C family, the first argument here is unconstrained, so Arg0 links to an
		// object output instead of a value output.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		// Single own output carrying the delegate's TResult, returned by GetOutputInternal at
		// local index 0.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Allows one runtime node per component; ClearInstance has to null TypedNodeInstance
			// before another call can succeed.
			if(TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");

			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// A node with any other type, or with other type arguments, is rejected with an
			// ArgumentException rather than being bound.
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}

			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Six inputs on top of the base count, one for each of Arg0–Arg5.
		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Inherited inputs take precedence; only a null from the base lets the remaining index
			// select Arg0 through Arg5.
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
			}
			// Past the six local inputs: the index is reduced by 6 and null is returned, so a
			// local 7 leaves 1 for a further lookup.
			index -= 6;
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
			// A local index of 2 misses Result and leaves 1 for the caller.
			index--;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_001D()
		{
		}

		// Creates every argument reference and the Result output once the base members exist;
		// lookups made before this find null fields.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices 0–4 are the inherited members, 5–10 are Arg0–Arg5 and 11 is Result; 12 and
			// above, or negatives, throw ArgumentOutOfRangeException.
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
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Static factory that simply returns a new instance via the parameterless constructor.
		public static SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncObjectFunctionProxy_001D<T0, T1, T2, T3, T4, T5, TResult>();
		}
}
