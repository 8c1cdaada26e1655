/*
 * Wraps a runtime async function node that takes eight arguments and yields one unmanaged result,
 * and exposes it as a synced data-model component. Each argument is a SyncRef to another node's
 * output. The parameters constrained to unmanaged (T3, T5, T7) use value outputs, and the rest use
 * object outputs. Instantiate or AssociateInstanceInternal binds one runtime node into
 * TypedNodeInstance, and ClearInstance releases it so it can be bound again. Input, output and
 * sync-member lookups each place the base class's slots ahead of this class's own.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.UnmanagedTypes)]
	public class AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		// NodeType and TypedNodeInstance name the class of the same name under
		// global::FrooxEngine.ProtoFlux.CoreNodes, not this wrapper. The global:: prefix is
		// required because inside this namespace FrooxEngine.ProtoFlux would resolve to
		// FrooxEngine.FrooxEngine.ProtoFlux.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Only one runtime node may be bound at a time, so a second call throws until
			// ClearInstance resets the property.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = typedNodeInstance;
			// The as cast gives null instead of throwing when N does not fit the created node, but
			// TypedNodeInstance stays set either way.
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// The pattern match accepts this exact closed generic type or a subclass of it. Any
			// other node throws and leaves the current binding unchanged.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The eight argument inputs and one result output are added on top of whatever the base
		// class reports.
		public override int NodeInputCount { get { return base.NodeInputCount + 8; } }
		public override int NodeOutputCount { get { return base.NodeOutputCount + 1; } }

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base slots are tried first. When the base returns null, the index it leaves behind
			// is matched against this class's eight argument slots.
			ISyncRef inputInternal2 = base.GetInputInternal(ref index);
			if (inputInternal2 != null) {
				return inputInternal2;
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
					// Past the last argument, the index is reduced by 8 so that a caller walking
					// further sees how far beyond this range it went. For example, a remaining
					// index of 10 returns null and leaves 2.
					index -= 8;
					return null;
			}
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal2 = base.GetOutputInternal(ref index);
			if (outputInternal2 != null) {
				return outputInternal2;
			}

			// Result is the only extra output. Index 0 returns it, and any higher index is
			// decremented by one and returns null, so 3 becomes 2.
			if (index == 0) {
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName { get { return "Async Function Proxy"; } }

		protected override void InitializeSyncMembers()
		{
			// Base members are created first, then every argument reference and the result output
			// get fresh instances.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result.
			// Adding a field means extending this table, and any index outside 0 to 13 throws.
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

		// Static factory that builds a wrapper with the parameterless constructor and no runtime
		// node bound.
		public static AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
