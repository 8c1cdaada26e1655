/*
 * Wraps a ProtoFlux async function node with eight arguments and a TResult result, and exposes its
 * sockets as synchronized members. The proxy holds one typed runtime node: Instantiate creates it,
 * AssociateInstanceInternal attaches a given one after a type check, and ClearInstance releases
 * it. Socket lookups pass a ref index through the base class first. Only the remainder is resolved
 * here, against Arg0–Arg7 for inputs and Result for the one output.
 */
using System;

using System.Threading.Tasks;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ELEMENTS)]
	public class AsyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		// Refers to the runtime node class in the CoreNodes namespace, which shares this proxy's
		// name.
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// A second call throws InvalidOperationException; ClearInstance must run first. The result
		// goes through `as`, so an N the node can't be cast to returns null although the node is
		// stored.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		// Null or a node of any other type fails this check and throws ArgumentException, leaving
		// TypedNodeInstance as it was.
		protected override void AssociateInstanceInternal(INode node)
		{
			if((node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>) is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
			{
				TypedNodeInstance = typed;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
			}
		}

		// Drops only the reference, after which Instantiate is allowed again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight argument sockets are added to the base count, kept equal to the eight cases in
		// GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected sealed override ISyncRef GetInputInternal(ref int index)
		{
			if(base.GetInputInternal(ref index) is ISyncRef baseInput)
			{
				return baseInput;
			}
			// After the base lookup, index counts from Arg0. For example, 7 returns Arg7.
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
				default:
					// Subtracting eight hands the remainder on. For example, index 11 leaves 3 for
					// any further lookup, and null is returned.
					index -= 8;
					return null;
			}
		}

		protected sealed override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			if(base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput baseOutput)
			{
				return baseOutput;
			}
			if(index == 0)
			{
				return Result;
			}
			// One output is consumed here, so index 1 becomes 0 and null is returned.
			index -= 1;
			return null;
		}


		public override string NodeName => "Async Function Proxy";
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
		// Calls the base first so inherited members are set up, then creates one reference per
		// argument plus Result. Each new field needs a matching case in GetSyncMember.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		// Inherited members are numbered 0–4, Arg0–Arg7 are 5–12 and Result is 13. Any other index
		// throws, and inserting a field shifts every later number.
		public override ISyncMember GetSyncMember(int index)
		{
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
				case 12: return Arg7;
				case 13: return Result;
				default: throw new ArgumentOutOfRangeException();
			}
		}
		// Creates a bare proxy of this class, separate from the runtime node that Instantiate
		// builds.
		public static AsyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() { return new AsyncValueFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>(); }
	}
}
