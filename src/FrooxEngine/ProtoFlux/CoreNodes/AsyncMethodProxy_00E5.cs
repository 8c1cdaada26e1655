/*
 * Represents a runtime async-method node in the synchronized data model, storing one output
 * reference for each of the eight parameters of a Func that returns a Task. T1, T3 and T4 carry
 * the unmanaged constraint and point at value outputs. T0, T2, T5, T6 and T7 point at object
 * outputs. TypedNodeInstance holds at most one runtime node: Instantiate or
 * AssociateInstanceInternal fills it and ClearInstance empties it. Index-based lookups in
 * GetInputInternal and GetSyncMember place the arguments after the inherited members.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

#pragma warning disable CS8625

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>>
		 where T1 : unmanaged
		 where T3 : unmanaged
		 where T4 : unmanaged
	{
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	
		/// <summary>
		/// Eight inputs on top of the base count, one for each Arg field.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;


		/// <summary>
		/// Reports the runtime node class, which shares its name with this proxy but lives in
		/// FrooxEngine.ProtoFlux.CoreNodes.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;


		/// <summary>
		/// A second call throws while a node is bound. The node is recorded before `as N`, so an
		/// incompatible N returns null but keeps the binding.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = node;
			return node as N;
		}

		/// <summary>
		/// Binds a node that already exists. A wrong type or null throws and leaves
		/// TypedNodeInstance unchanged.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
				TypedNodeInstance = typedNode;
			else
				throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7>)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Only when the base returns null are indices 0 to 7 mapped to Arg0 to Arg7.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var result = base.GetInputInternal(ref index);
			if (result != null)
				return result;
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
				// An out-of-range index is lowered by 8 and null is returned, so 12 leaves here as
				// 4.
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		/// <summary>
		/// Calls the base first, then creates an empty SyncRef for every argument.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// Argument k is at slot k + 5, after the five base members; indices outside 0 to 12 throw.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
			=> index switch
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
				11 => Arg6,
				12 => Arg7,
				_ => throw new ArgumentOutOfRangeException()
			};

		/// <summary>
		/// Creates the proxy component, separate from the runtime node built by Instantiate.
		/// </summary>
		public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7> __New()
			=> new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7>();
				}
}
