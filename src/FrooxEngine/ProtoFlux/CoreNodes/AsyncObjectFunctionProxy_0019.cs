/*
 * Declares three overloads of the same wrapper name, taking five, six and seven method arguments.
 * Each wraps the matching runtime node from the FrooxEngine.ProtoFlux.CoreNodes namespace, and its
 * method slot returns Task<TResult>. In all three, T0, T3 and T4 come from object outputs and T1
 * and T2 from value outputs; each added parameter is unmanaged and read from a value output. Each
 * class holds its runtime node in TypedNodeInstance, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. Its inputs and outputs are looked up
 * after the base class's own, and GetSyncMember numbers the members with the arguments starting at
 * 5 and Result last.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Handles five arguments. Only T1 and T2 carry the unmanaged constraint, matching the two
	/// value-output references.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	
	public class AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, System.Threading.Tasks.Task<TResult>>>
		where T1 : unmanaged
		where T2 : unmanaged
	{
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		/// <summary>
		/// Points at the runtime class with these five argument types. Instantiate creates exactly
		/// this type, and AssociateInstanceInternal accepts only what the `as` cast turns into it.
		/// </summary>
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws if a runtime node is already held, so creation is one-shot until ClearInstance.
		/// The new node is assigned before the cast to N, and an incompatible N yields null.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			N result = ((TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult>()) as N);
			return result;
		}

		/// <summary>
		/// A node of another type raises ArgumentException without touching TypedNodeInstance. A
		/// matching node replaces whatever was held.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult>;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult>)?.ToString()));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Adds five argument inputs and the single Result output to the base counts.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 5;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// With the base returning null, indexes 0–4 select Arg0–Arg4. Anything else is reduced
			// by 5 and returns null, so 6 becomes 1.
			switch (index)
			{
			default:
				index -= 5;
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
			}
		}

		/// <summary>
		/// Result is the only own output. A non-zero index is decremented, so 2 becomes 1.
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

		public AsyncObjectFunctionProxy_0019()
		{
		}

		/// <summary>
		/// Calls the base first, then creates each argument reference and the Result output.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		/// <summary>
		/// Arg0–Arg4 occupy 5–9 and Result is 10. Indexes past 10, or negative ones, throw
		/// ArgumentOutOfRangeException.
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
				return this.Result;
			default:
				throw new System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Returns a new instance built through the parameterless constructor.
		/// </summary>
		public static AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult>();
		}
	}

	/// <summary>
	/// Handles six arguments. T5 is the extra unmanaged parameter and is read through a value
	/// output.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	
	public class AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, System.Threading.Tasks.Task<TResult>>>
		where T1 : unmanaged
		where T2 : unmanaged
		where T5 : unmanaged
	{
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		/// <summary>
		/// Points at the runtime class with the same six argument types and TResult.
		/// </summary>
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// One-shot creation: it throws while TypedNodeInstance is set, and the stored node is cast
		/// to N with `as`, so a mismatched N returns null.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			N result = ((TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>()) as N);
			return result;
		}

		/// <summary>
		/// Adopts the node only when the `as` cast succeeds. Otherwise it throws with the expected
		/// type name, keeping the previous instance.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>)?.ToString()));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Six argument inputs and one Result output are added to the base counts.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// After the base declines, 0–5 select Arg0–Arg5. Other values lose 6, so 8 becomes 2,
			// and null is returned.
			switch (index)
			{
			default:
				index -= 6;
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
			}
		}

		/// <summary>
		/// Index 0 is Result. Any other index is decremented, so 1 becomes 0 for whatever is
		/// checked next.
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

		public AsyncObjectFunctionProxy_0019()
		{
		}

		/// <summary>
		/// Runs base initialization first, then allocates Arg0–Arg5 and Result.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		/// <summary>
		/// Arg5 takes 10, so Result moves to 11. Indexes outside 0–11 throw.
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
				return this.Result;
			default:
				throw new System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Creates an instance through the parameterless constructor.
		/// </summary>
		public static AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}

	/// <summary>
	/// Handles seven arguments. T5 and T6 are unmanaged and come from value outputs, while T0, T3
	/// and T4 use object outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	
	public class AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>>
		where T1 : unmanaged
		where T2 : unmanaged
		where T5 : unmanaged
		where T6 : unmanaged
	{
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		/// <summary>
		/// Points at the seven-argument runtime class with the same type arguments.
		/// </summary>
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws when a runtime node already exists. Otherwise it stores the new node and returns
		/// it cast to N, which is null for an incompatible N.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			N result = ((TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>()) as N);
			return result;
		}

		/// <summary>
		/// Only a node that the `as` cast turns into the runtime type is kept. Any other node
		/// throws ArgumentException and TypedNodeInstance is not changed.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString()));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Seven argument inputs and one Result output extend the base counts.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// Indexes 0–6 map to Arg0–Arg6 once the base returns null. Any other index drops by 7,
			// so 7 becomes 0.
			switch (index)
			{
			default:
				index -= 7;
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
			}
		}

		/// <summary>
		/// Result answers index 0. Otherwise index is decremented and null is returned.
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

		public AsyncObjectFunctionProxy_0019()
		{
		}

		/// <summary>
		/// Base members are initialized first, then Arg0–Arg6 and Result.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		/// <summary>
		/// Arg0–Arg6 occupy 5–11 and Result is 12. Everything else throws
		/// ArgumentOutOfRangeException.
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
				return this.Result;
			default:
				throw new System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Returns a new instance from the parameterless constructor.
		/// </summary>
		public static AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
