/*
 * Wraps the typed ProtoFlux runtime node AsyncValueFunctionProxy_0048 with nine type parameters in
 * a data-model component holding eight argument links and one result output as synchronized
 * members. A class of the same name in this namespace takes eight type parameters, and C# tells
 * the two apart by generic arity. Instantiate or AssociateInstanceInternal binds the runtime node,
 * and ClearInstance drops it so a new one can be created. Input and output lookups defer to the
 * base class first, then map the remaining index onto Arg0–Arg7 and Result. GetSyncMember places
 * the inherited members at 0–4, the arguments at 5–12 and Result at 13.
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
	/// Unmanaged arguments (T0, T1, T2, T4, T5, T7) link through value outputs, while T3 and T6
	/// link through object outputs; the unmanaged TResult makes Result a value output.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		// Names the runtime node type from FrooxEngine.ProtoFlux.CoreNodes that Instantiate
		// creates and AssociateInstanceInternal accepts.
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		
		// Set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance;
		// NodeInstance returns the same object as an INode.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		
		public override N Instantiate<N>()
		{
			// A second Instantiate without ClearInstance in between throws instead of replacing
			// the bound node.
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			this.TypedNodeInstance = node;
			// If N does not match the node type, the caller gets null from the as cast while the
			// node stays bound.
			return node as N;
		}

		// Attaches an already created runtime node; a mismatched node throws and the previous
		// binding is kept.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> castInstance)
			{
				this.TypedNodeInstance = castInstance;
			}
			else
			{
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
			}
		}

		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		// Each Arg field references another node's output, so the argument is taken from that link
		// rather than stored here.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
		
		// The base inputs come first, followed by these eight arguments.
		public override int NodeInputCount => base.NodeInputCount + 8;
		
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// Because the base class answers first, the switch reads index as an offset from Arg0.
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
			case 7:
				return Arg7;
			default:
				// Beyond Arg7 the index drops by eight and null comes back, so 10 leaves 2 for the
				// caller to continue with.
				index -= 8;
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
			// After the base lookup, 0 selects Result; otherwise index drops by one, for example 2
			// to 1, and null is returned.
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
			// Base members must exist before this class's fields, which follow them in
			// GetSyncMember.
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}
		
		// Positions here are fixed per member, so an inserted or reordered member moves every
		// later index.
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
				// Arguments occupy indices 5 to 12 in declaration order and Result is 13.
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
				// Indices below 0 or above 13 throw.
				throw new System.ArgumentOutOfRangeException();
			}
		}
		
		// Hides the inherited __New and builds a proxy of this exact generic type with no runtime
		// node bound yet.
		public new static AsyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
