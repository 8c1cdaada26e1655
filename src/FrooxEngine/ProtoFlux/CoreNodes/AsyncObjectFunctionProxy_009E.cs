/*
 * Presents an asynchronous eight-argument function returning Task<TResult> as a data-model node,
 * linking each argument to an upstream output and producing one result output. Here T0, T5 and T6
 * are unmanaged and use value-output links, while T1, T2, T3, T4 and T7 use object-output links.
 * One runtime node at a time is created by Instantiate or attached by AssociateInstanceInternal,
 * kept in TypedNodeInstance, and released by ClearInstance. Input, output and sync-member
 * numbering puts the base class's members first and this class's members after them.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// The unmanaged constraints on T0, T5 and T6 correspond to the three arguments below that link
	/// to INodeValueOutput.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.UnmanagedExceptLast3)]
	public class AsyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		// This is null whenever no runtime node is attached; NodeInstance reads it through the
		// untyped INode interface.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		// This is the only output added here, hence the +1 in NodeOutputCount.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override N Instantiate<N>()
		{
			// Throws if a runtime node already exists; ClearInstance has to be called before
			// instantiating again.
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			// A failed conversion to N returns null, while the node created on the line above
			// stays stored.
			return TypedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Null and mismatched nodes both fail this check and reach the ArgumentException.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> val)
			{
				TypedNodeInstance = val;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The eight argument inputs are counted on top of the base inputs.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base gets first claim on the index because its inputs are numbered first.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				default:
					// For indices past Arg7, 8 is subtracted and null is returned; for example, 12
					// becomes 4, so any further lookup counts from after these inputs.
					index -= 8;
					return null;
			}
		}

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
			// Index 0 maps to Result; any other index drops by one, so 5 becomes 4.
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		protected override void InitializeSyncMembers()
		{
			// This class's links and Result are created only after the base members.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// The base members take indices 0 to 4, Arg0 to Arg7 take 5 to 12, and Result takes
			// 13; any other index throws ArgumentOutOfRangeException.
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
				11 => Arg6, 
				12 => Arg7, 
				13 => Result, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		// Returns a new proxy with no runtime node attached yet.
		public static AsyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
