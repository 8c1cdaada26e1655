/*
 * Wraps a typed ProtoFlux runtime node, AsyncValueFunctionProxy_0047 from
 * FrooxEngine.ProtoFlux.CoreNodes, in a data-model component that holds eight argument links and
 * one result output as synchronized members. Instantiate or AssociateInstanceInternal binds the
 * runtime node, and ClearInstance releases it so that Instantiate can run again. GetInputInternal
 * and GetOutputInternal let the base class answer first, then map the remaining index onto
 * Arg0–Arg7 and Result. InitializeSyncMembers creates these members after the base ones, and
 * GetSyncMember lists them in the same order: 0–4 inherited, 5–12 arguments, 13 the result.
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
	/// Arguments constrained to unmanaged types (T3, T4, T5, T7) link through value outputs and the
	/// others (T0, T1, T2, T6) through object outputs; TResult is unmanaged, so Result is a value
	/// output.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncValueFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		// The runtime node type lives in FrooxEngine.ProtoFlux.CoreNodes, not in this class's
		// doubled FrooxEngine.FrooxEngine namespace.
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		
		// Null until Instantiate or AssociateInstanceInternal runs, and null again after
		// ClearInstance; NodeInstance exposes the same object as an untyped INode.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		
		public override N Instantiate<N>()
		{
			// Only one runtime node may be bound at a time, so ClearInstance has to come before a
			// second Instantiate.
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			this.TypedNodeInstance = node;
			// The node stays recorded even if it is not an N, in which case the as cast hands the
			// caller null.
			return node as N;
		}

		// Binds an existing runtime node instead of creating one; a node of any other type throws
		// and leaves the current binding as it was.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult> castInstance)
			{
				this.TypedNodeInstance = castInstance;
			}
			else
			{
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
			}
		}

		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		// Each argument holds a reference to another node's output rather than a value of its own.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
		
		// Eight argument inputs follow however many inputs the base class declares, and
		// GetInputInternal must agree with this count.
		public override int NodeInputCount => base.NodeInputCount + 8;
		
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// The base class is asked first, so its inputs take the lowest indices and the switch
			// below treats index as relative to Arg0.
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
				// Past Arg7 the index is reduced by eight and null returned, so a remaining index
				// of 9 leaves 1 for the caller.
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
			// After the base lookup, index 0 is Result; any other value is reduced by one, so 3
			// becomes 2, and null is returned.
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
			// Base members are created first, matching their lower positions 0–4 in GetSyncMember.
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}
		
		// Gives each synchronized member a fixed position; reordering or inserting a member shifts
		// every later index.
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
				// Arguments take indices 5 to 12 in declaration order, then Result takes 13.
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
				// Any index outside 0 to 13, negative ones included, throws.
				throw new System.ArgumentOutOfRangeException();
			}
		}
		
		// Static factory that hides the inherited __New and returns a new proxy with no runtime
		// node bound.
		public new static AsyncValueFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
