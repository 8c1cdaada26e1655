/*
 * Wraps a runtime node of the same name from the FrooxEngine.ProtoFlux.CoreNodes namespace in a
 * synced component whose method slot takes eight arguments and returns Task<TResult>. Eight
 * SyncRef fields point at the upstream outputs that supply the arguments, and one object output
 * carries the result. Instantiate creates the runtime node, or AssociateInstanceInternal attaches
 * an existing one. Either way it is kept in TypedNodeInstance until ClearInstance drops it. Input
 * and output lookups ask the base class first and fall through to this class's own slots.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Argument types constrained to unmanaged (T0–T2, T5–T7) are wired through value outputs. T3
	/// and T4 have no constraint, so they go through object outputs, as does TResult.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	
	public class AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> 
		where T0 : unmanaged
		where T1 : unmanaged
		where T2 : unmanaged
		where T5 : unmanaged
		where T6 : unmanaged
		where T7 : unmanaged
	{
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		/// <summary>
		/// Names the runtime class with these type arguments in the global
		/// FrooxEngine.ProtoFlux.CoreNodes namespace, not this wrapper class.
		/// </summary>
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates the runtime node only once: a second call while TypedNodeInstance is set throws,
		/// so ClearInstance must run first. The node is stored before the `as` cast, and if N is
		/// not a type it converts to, the caller gets null.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			N result = ((TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N);
			return result;
		}

		/// <summary>
		/// Accepts only a node that the `as` cast turns into the runtime type. Otherwise it throws
		/// ArgumentException naming that type and leaves TypedNodeInstance unchanged.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString()));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// Once the base returns null, index counts from this class's first input, so 0–7 map
			// to Arg0–Arg7. For any other value, 8 is subtracted before returning null, so 9
			// becomes 1.
			switch (index)
			{
			default:
				index -= 8;
				return null;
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
		}

		/// <summary>
		/// Outputs follow the same scheme with one slot: 0 is Result, and any other index drops by
		/// one, so 3 becomes 2.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncObjectFunctionProxy_0018()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		/// <summary>
		/// Uses a fixed numbering: 0–2 are inherited component fields, 3 is Next, 4 is Method, 5–12
		/// are Arg0–Arg7 and 13 is Result. Any other index throws ArgumentOutOfRangeException.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return base.persistent;
			case 1:
				return base.updateOrder;
			case 2:
				return base.EnabledField;
			case 3:
				return this.Next;
			case 4:
				return this.Method;
			case 5:
				return this.Arg0;
			case 6:
				return this.Arg1;
			case 7:
				return this.Arg2;
			case 8:
				return this.Arg3;
			case 9:
				return this.Arg4;
			case 10:
				return this.Arg5;
			case 11:
				return this.Arg6;
			case 12:
				return this.Arg7;
			case 13:
				return this.Result;
			default:
				throw new System.ArgumentOutOfRangeException();
			}
		}

		public static AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
