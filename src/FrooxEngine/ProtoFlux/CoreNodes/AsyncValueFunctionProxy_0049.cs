/*
 * Wraps the typed ProtoFlux runtime node AsyncValueFunctionProxy_0049 in a data-model component
 * that holds seven argument links and one result output as synchronized members. The runtime node
 * is created by Instantiate or attached by AssociateInstanceInternal, and ClearInstance detaches
 * it so Instantiate can succeed again. Input and output lookups ask the base class first and then
 * map the remaining index onto Arg0–Arg6 and Result. GetSyncMember numbers the inherited members
 * 0–4, the arguments 5–11 and Result 12, the same order InitializeSyncMembers creates them in.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Nodes.FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// T1, T2, T4 and T5 are unmanaged and use value outputs, while T0, T3 and T6 use object
	/// outputs; Result is a value output because TResult is unmanaged.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
	{
		// Refers to the runtime node type in FrooxEngine.ProtoFlux.CoreNodes, not to this proxy
		// class.
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult>);
		
		// Stays null until a runtime node is created or attached, and returns to null on
		// ClearInstance.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		
		public override N Instantiate<N>()
		{
			// A node already bound makes Instantiate throw, so ClearInstance must run before
			// another call.
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult>();
			this.TypedNodeInstance = node;
			// For an N the node cannot be cast to, null is returned though the node is still
			// recorded.
			return node as N;
		}

		// Attaches an existing runtime node; a wrong type throws and keeps whatever was bound
		// before.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> castInstance)
			{
				this.TypedNodeInstance = castInstance;
			}
			else
			{
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
			}
		}

		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		// Each argument is a link to another node's output, not a stored value.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
		
		// The base inputs are counted first, then these seven arguments.
		public override int NodeInputCount => base.NodeInputCount + 7;
		
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// Since the base class answers first, the switch takes index as starting at Arg0.
			global::FrooxEngine.ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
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
			default:
				// Beyond Arg6 the index drops by seven and null is returned, so 9 leaves 2.
				index -= 7;
				return null;
			}
		}
		
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
			if (nodeOutput != null)
			{
				return nodeOutput;
			}
			// Index 0 after the base lookup is Result; larger values drop by one and return null.
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}
		
		public override string NodeName => "Async Function Proxy";
		
		protected override void InitializeSyncMembers()
		{
			// Base members are created ahead of these fields, matching their lower positions.
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}
		
		// Fixed positions per member; inserting or reordering one shifts all later indices.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
			case 3:
				return this.Next;
			case 4:
				return this.Method;
			case 5:
				// Arguments sit at 5 to 11 in declaration order, Result at 12.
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
				// Any index below 0 or above 12 throws.
				throw new System.ArgumentOutOfRangeException();
			}
		}
		
		// Hides the inherited __New and returns a new proxy of this generic type with no runtime
		// node yet.
		public new static AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
