/*
 * Presents a ProtoFlux async function-proxy node, whose delegate takes six arguments and returns a
 * Task of an unmanaged result, as a synced component. T1 and T2 are unmanaged and wire to value
 * outputs of other nodes, while T0, T3, T4 and T5 wire to object outputs. Result carries the
 * single value output. The live node is kept in TypedNodeInstance, created once by Instantiate or
 * attached through AssociateInstanceInternal, and released by ClearInstance.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[GenericTypes(GenericTypesAttribute.Group.Dynamic)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, System.Threading.Tasks.Task<TResult>>>
		where T1 : unmanaged
		where T2 : unmanaged
		where TResult : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance
		{
			get;
			private set;
		}
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Creating twice without ClearInstance throws. Because the node is stored before the
		// as-cast, an unfitting N yields null with the node still attached.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A node of any other type, or null, fails the pattern and throws, leaving the current
			// instance as it was.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// The six added inputs correspond to Arg0–Arg5, counted after the inherited ones.
		public override int NodeInputCount => base.NodeInputCount + 6;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Inherited inputs answer first; only when the base finds none is the remaining index
			// matched against the arguments.
			if (base.GetInputInternal(ref index) is ISyncRef result)
			{
				return result;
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
			default:
				break;
			}
			// Past the six arguments the index is rebased for the caller, e.g. 8 returns null and
			// becomes 2.
			index -= 6;
			return null;
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput result)
			{
				return result;
			}
			// After the base, 0 selects Result and any other index shrinks by one, e.g. 4 becomes
			// 3.
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}
		public override string NodeName => "Async Function Proxy";
		public AsyncValueFunctionProxy_0039()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}
		public override ISyncMember GetSyncMember(int index)
		{
			// 0–4 are inherited members, 5–10 are Arg0–Arg5 and 11 is Result, twelve members; any
			// other index throws.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Arg4, 
				10 => Arg5, 
				11 => Result, 
				_ => throw new System.ArgumentOutOfRangeException(), 
			};
		}
		public static AsyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			// Returns a fresh wrapper with no node; Instantiate supplies the node.
			return new AsyncValueFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}
}
