/*
 * Wraps a ProtoFlux async function node that takes four arguments and produces a TResult, and
 * exposes its sockets as synchronized members. Instantiate creates the one typed runtime node, or
 * AssociateInstanceInternal attaches an existing one. ClearInstance empties it again. Input and
 * output lookups share a ref index: the base class answers first, and this class maps the rest
 * onto Arg0–Arg3 and Result.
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
	public class AsyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where TResult : unmanaged
	{
		// Reports the runtime node's type, which lives in a different namespace from this proxy
		// class of the same name.
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Throws rather than replace an existing node, so call ClearInstance first. The result is
		// cast with `as`, so an N the node can't be cast to gives null while TypedNodeInstance
		// stays set.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// A null node also fails this pattern and throws, which leaves TypedNodeInstance
			// unchanged.
			if((node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult>) is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult> typed)
			{
				TypedNodeInstance = typed;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult>)?.ToString());
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Four argument sockets are added on top of the base count, matching the four cases in
		// GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 4;

		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected sealed override ISyncRef GetInputInternal(ref int index)
		{
			if(base.GetInputInternal(ref index) is ISyncRef baseInput)
			{
				return baseInput;
			}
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
				default:
					// Subtracting four hands the remainder on. For example, index 6 leaves 2 for
					// any further lookup, and null is returned.
					index -= 4;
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
			index -= 1;
			return null;
		}


		public override string NodeName => "Async Function Proxy";
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		// Arg3 reads an object output, which is why T3 alone has no unmanaged constraint.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		// Inherited members take indices 0–4, the arguments follow in declaration order, and
		// Result is last at 9. Any higher index throws.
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
				case 9: return Result;
				default: throw new ArgumentOutOfRangeException();
			}
		}
		public static AsyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult> __New() { return new AsyncValueFunctionProxy_0008<T0, T1, T2, T3, TResult>(); }
	}
}
