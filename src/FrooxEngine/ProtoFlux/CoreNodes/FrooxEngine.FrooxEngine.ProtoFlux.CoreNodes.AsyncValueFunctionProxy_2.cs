/*
 * Defines data-model components for async value-function proxy nodes with seven or eight
 * arguments, where the first argument, the last one or two arguments, and the result are
 * unmanaged. Unmanaged arguments are wired through SyncRefs to value outputs, the others through
 * SyncRefs to object outputs, and the result is published through a single value output. Each
 * component holds at most one runtime node at a time: Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one of the exact closed type, and ClearInstance
 * releases it so Instantiate can run again. Input, output and sync-member lookups go base-first,
 * then local arguments in parameter order, then Result.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Elements.Core;
using Renderite.Shared;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven-argument form with T0 and T6 unmanaged; the base class is closed over a Func that
	/// takes all seven arguments and returns Task&lt;TResult&gt;.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Group3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		/// <summary>
		/// References a value output because T0 is unmanaged; Arg1 to Arg5 remain object-output
		/// references.
		/// </summary>
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		/// <summary>
		/// Sole output added here, hence the +1 in NodeOutputCount.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws InvalidOperationException if a node is already held, so ClearInstance must run
		/// before rebuilding. A cast to an unrelated N returns null, but the node is still stored.
		/// </summary>
		public override N Instantiate<N>()
		{
			if(TypedNodeInstance!=null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, TResult> val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = val;
			return val as N;
		}

		/// <summary>
		/// A null or differently typed node throws ArgumentException without touching the held
		/// instance; a matching node replaces it even when one is already set, unlike Instantiate.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		/// <summary>
		/// Only drops this component's reference to the node; nothing is disposed here.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Example after a base miss: index 6 yields Arg6, while index 7 is not one of the seven
		/// inputs, is reduced to 0, and null is returned.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
				case 0:
					return this.Arg0;
				case 1:
					return this.Arg1;
				case 2:
					return this.Arg2;
				case 3:
					return this.Arg3;
				case 4:
					return this.Arg4;
				case 5:
					return this.Arg5;
				case 6:
					return this.Arg6;
				default:
					index -= 7;
					break;
			}
			return null;
		}

		/// <summary>
		/// After the base, index 0 is Result; for example, index 3 is reduced to 2 and null is
		/// returned.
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

		public AsyncValueFunctionProxy_2()
		{
		}

		/// <summary>
		/// Allocation follows parameter order after the base members; Arg0 and Arg6 are
		/// value-output references and the rest are object-output references.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Positions 0 to 4 are the base members, 5 to 11 are Arg0 to Arg6, and 12 is Result; any
		/// other index throws ArgumentOutOfRangeException.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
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
				12 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Static factory for a fresh component; it holds no runtime node until Instantiate or
		/// AssociateInstanceInternal runs.
		/// </summary>
		public static AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}

	/// <summary>
	/// Eight-argument form adding T7, which is also unmanaged, so Arg7 uses a value output like
	/// Arg0 and Arg6.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Group3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		/// <summary>
		/// Value-output reference for the eighth argument, allowed by the unmanaged constraint on
		/// T7.
		/// </summary>
		public SyncRef<INodeValueOutput<T7>> Arg7;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if(TypedNodeInstance!=null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Eight inputs, the seven-argument set plus Arg7; GetInputInternal subtracts 8 after a
		/// miss to stay consistent with this count.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Example after a base miss: index 7 maps to Arg7, while index 9 misses, is reduced to 1,
		/// and null is returned.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
				case 0:
					return this.Arg0;
				case 1:
					return this.Arg1;
				case 2:
					return this.Arg2;
				case 3:
					return this.Arg3;
				case 4:
					return this.Arg4;
				case 5:
					return this.Arg5;
				case 6:
					return this.Arg6;
				case 7:
					return this.Arg7;
				default:
					index -= 8;
					break;
			}
			return null;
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
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncValueFunctionProxy_2()
		{
		}

		/// <summary>
		/// Arg7 is allocated after Arg6 and before Result, matching both the parameter order and
		/// the sync-member order below.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Arg7 takes index 12, which pushes Result to 13; anything outside 0 to 13 throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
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
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Returns a new eight-argument component built with the parameterless constructor.
		/// </summary>
		public static AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

}
