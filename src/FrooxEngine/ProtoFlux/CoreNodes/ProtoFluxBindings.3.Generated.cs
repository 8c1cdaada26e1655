/*
 * Defines four generic binding classes that attach a typed function node from
 * FrooxEngine.ProtoFlux.CoreNodes to the data model, each wrapping a Func of six, seven or eight
 * arguments plus a result. Each binding holds at most one node instance at a time. Instantiate
 * creates it, AssociateInstanceInternal attaches an existing one, and ClearInstance releases it.
 * Inputs are SyncRef fields, one per argument, and the result is a single NodeValueOutput. Index
 * lookups go to the base class first and then map the remaining local index onto these fields.
 * Arguments with unmanaged types are wired through value outputs, and the others through object
 * outputs.
 */
using System;
using FrooxEngine;
using Elements.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Binding for an eight-argument function whose T0 is unmanaged and wired through a value
	/// output. It differs from the eight-argument SyncValueFunctionProxy_0027 further down only in
	/// that first input.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.All)]
	public class SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
		where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		/// <summary>
		/// Names the runtime node type in FrooxEngine.ProtoFlux.CoreNodes, which has the same class
		/// name as this binding but lives in a different namespace.
		/// </summary>
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
			}
		}
		/// <summary>
		/// The node this binding drives. It is null until Instantiate or AssociateInstanceInternal
		/// sets it, and null again after ClearInstance.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}
		/// <summary>
		/// Creates the node only once, so a second call before ClearInstance throws. The result is
		/// cast with as, so if N is not a type the node converts to, the caller gets null while the
		/// node is still stored in TypedNodeInstance.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			this.TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		/// <summary>
		/// Attaches an already built node and accepts only this exact generic type. Any other node,
		/// including null, fails the pattern test and ends in ArgumentException, leaving
		/// TypedNodeInstance unchanged.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		/// <summary>
		/// Each input is a synced reference to another node's output. T0, T3, T4, T6 and T7 carry
		/// the unmanaged constraint and use INodeValueOutput, while T1, T2 and T5 use
		/// INodeObjectOutput.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		/// <summary>
		/// Adds this class's eight argument inputs to whatever the base reports. It must stay equal
		/// to the number of local cases GetInputInternal handles.
		/// </summary>
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 8;
			}
		}
		public override int NodeOutputCount
		{
			get
			{
				return base.NodeOutputCount + 1;
			}
		}
		/// <summary>
		/// The base sees the index first and may change it through ref. If the base returns null,
		/// the index left over is read as local to this class. For example, a local index of 3
		/// yields Arg3, while a local 10 falls to the default case, becomes 2 and returns null, so
		/// a caller can carry on counting past these inputs.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef baseResult = base.GetInputInternal(ref index);
			if (baseResult != null)
				return baseResult;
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
					index -= 8;
					return null;
			}
		}
		/// <summary>
		/// The single output. It is a value output, which matches the unmanaged constraint on
		/// TResult.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
		/// <summary>
		/// Follows the same scheme as the inputs but with one slot: local index 0 is Result, and
		/// anything else is reduced by 1 and returns null.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput baseResult = base.GetOutputInternal(ref index);
			if (baseResult != null)
				return baseResult;
			switch (index)
			{
				case 0:
					return Result;
				default:
					index -= 1;
					return null;
			}
		}
		/// <summary>
		/// Every function proxy arity in this file shares this display name, so the argument count
		/// cannot be read from the name.
		/// </summary>
		public override string NodeName
		{
			get
			{
				return "Function Proxy";
			}
		}
		public SyncValueFunctionProxy_0026()
		{
		}
		/// <summary>
		/// Calls the base first, then creates one SyncRef per argument and the Result output. Until
		/// this runs, these fields hold their default null.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}
		/// <summary>
		/// Maps a flat member index to a member. Slots 0 to 4 are the inherited persistent,
		/// updateOrder, EnabledField, Next and Method, slots 5 to 12 are Arg0 to Arg7, and 13 is
		/// Result. Inserting a member shifts every index after it. Any index outside 0 to 13,
		/// including a negative one, throws ArgumentOutOfRangeException.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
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
					throw new global::System.ArgumentOutOfRangeException();
			};
		}
		/// <summary>
		/// Static factory that returns a fresh binding through the public parameterless
		/// constructor.
		/// </summary>
		public static SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Binding for a six-argument function. Only T3, T4 and TResult are unmanaged, so Arg3 and Arg4
	/// are value outputs and the other four arguments are object outputs.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.All)]
	public class SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, TResult>>
		where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
	{
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>);
			}
		}
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}
		/// <summary>
		/// Follows the same single-instance rule as the other bindings, so ClearInstance must be
		/// called before instantiating again.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>();
			this.TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		/// <summary>
		/// Only a node of this six-argument generic type is accepted. A node of the seven- or
		/// eight-argument class with the same name throws.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		/// <summary>
		/// Reports six inputs. Adding an argument means changing this count, the GetInputInternal
		/// cases, its default offset and the GetSyncMember slots together.
		/// </summary>
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 6;
			}
		}
		public override int NodeOutputCount
		{
			get
			{
				return base.NodeOutputCount + 1;
			}
		}
		/// <summary>
		/// If the base leaves a local index of 5, the result is Arg5. A local 6 is past the last
		/// case, so it becomes 0 and the method returns null.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef baseResult = base.GetInputInternal(ref index);
			if (baseResult != null)
				return baseResult;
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
					index -= 6;
					return null;
			}
		}
		/// <summary>
		/// Single result output, reached through local output index 0.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput baseResult = base.GetOutputInternal(ref index);
			if (baseResult != null)
				return baseResult;
			switch (index)
			{
				case 0:
					return Result;
				default:
					index -= 1;
					return null;
			}
		}
		public override string NodeName
		{
			get
			{
				return "Function Proxy";
			}
		}
		public SyncValueFunctionProxy_0027()
		{
		}
		/// <summary>
		/// Base members come first, then the six arguments in order and finally Result, matching
		/// the slots GetSyncMember hands out.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}
		/// <summary>
		/// Slots 5 to 10 are the six arguments and slot 11 is Result, so the valid range here is 0
		/// to 11.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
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
					return Result;
				default:
					throw new global::System.ArgumentOutOfRangeException();
			};
		}
		/// <summary>
		/// Static factory that returns a new six-argument binding.
		/// </summary>
		public static SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument overload that shares its name with the six- and eight-argument classes and
	/// differs only in generic arity. T6 adds one more value-output input.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.All)]
	public class SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
		where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult>);
			}
		}
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}
		/// <summary>
		/// Throws InvalidOperationException if a node is already held. Otherwise it creates, stores
		/// and returns the seven-argument node.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult>();
			this.TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		/// <summary>
		/// The pattern test checks the full generic type, so a node of another arity is rejected
		/// even though its class name is the same.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		/// <summary>
		/// Base inputs plus seven, one for each argument from Arg0 to Arg6.
		/// </summary>
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 7;
			}
		}
		public override int NodeOutputCount
		{
			get
			{
				return base.NodeOutputCount + 1;
			}
		}
		/// <summary>
		/// A local index of 7 or more is reduced by 7. For example, a local 9 leaves 2 for the
		/// caller and the method returns null.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef baseResult = base.GetInputInternal(ref index);
			if (baseResult != null)
				return baseResult;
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
					index -= 7;
					return null;
			}
		}
		/// <summary>
		/// Value output for the function's result, at local output index 0.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput baseResult = base.GetOutputInternal(ref index);
			if (baseResult != null)
				return baseResult;
			switch (index)
			{
				case 0:
					return Result;
				default:
					index -= 1;
					return null;
			}
		}
		public override string NodeName
		{
			get
			{
				return "Function Proxy";
			}
		}
		public SyncValueFunctionProxy_0027()
		{
		}
		/// <summary>
		/// Arg6 is the only member added compared with the six-argument class. It is created before
		/// Result, matching its slot in GetSyncMember.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}
		/// <summary>
		/// Arg0 to Arg6 take slots 5 to 11 and Result moves to 12, so 13 or more throws.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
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
					return Result;
				default:
					throw new global::System.ArgumentOutOfRangeException();
			};
		}
		/// <summary>
		/// Static factory that returns a new seven-argument binding.
		/// </summary>
		public static SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
	/// <summary>
	/// Eight-argument overload. Unlike the first class in this file, its T0 is not constrained to
	/// unmanaged and goes through an object output, and T7 adds a last value-output input.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.All)]
	public class SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
		where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
			}
		}
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return TypedNodeInstance;
			}
		}
		/// <summary>
		/// Throws InvalidOperationException when a node already exists. The new node is stored
		/// before the cast, so a failing cast still leaves it held here.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			this.TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
		/// <summary>
		/// Only drops the reference to the node. The input and output fields are left as they are.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		/// <summary>
		/// Eight argument inputs and one output, the same shape as the first class.
		/// </summary>
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 8;
			}
		}
		public override int NodeOutputCount
		{
			get
			{
				return base.NodeOutputCount + 1;
			}
		}
		/// <summary>
		/// Local indices 0 to 7 map to Arg0 to Arg7. A local 8 becomes 0 and the method returns
		/// null.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef baseResult = base.GetInputInternal(ref index);
			if (baseResult != null)
				return baseResult;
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
					index -= 8;
					return null;
			}
		}
		/// <summary>
		/// Result output, shared in layout with the other bindings.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput baseResult = base.GetOutputInternal(ref index);
			if (baseResult != null)
				return baseResult;
			switch (index)
			{
				case 0:
					return Result;
				default:
					index -= 1;
					return null;
			}
		}
		public override string NodeName
		{
			get
			{
				return "Function Proxy";
			}
		}
		public SyncValueFunctionProxy_0027()
		{
		}
		/// <summary>
		/// Fields are created in the same order that GetSyncMember lists them.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}
		/// <summary>
		/// Same layout as the first class: slots 5 to 12 are the arguments, 13 is Result, and
		/// anything else throws.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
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
					throw new global::System.ArgumentOutOfRangeException();
			};
		}
		/// <summary>
		/// Static factory that returns a new eight-argument binding.
		/// </summary>
		public static SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
