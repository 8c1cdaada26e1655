/*
 * Defines four proxy classes that let the data model hold ProtoFlux async function nodes. Each
 * node wraps a delegate of seven or eight arguments that returns Task<TResult>. Every class keeps
 * one sync reference per argument: value outputs for the parameters constrained to unmanaged,
 * object outputs for the rest, plus one object output for the result. A node is either created by
 * Instantiate or adopted by AssociateInstanceInternal, and ClearInstance drops it so it can be
 * made again. Input and output lookups let the base class answer first, then map the remaining
 * indices onto this class's members in declaration order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Elements.Assets;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine.Tools;
using SkyFrost.Base.Models;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
	/// <summary>
	/// Proxy for an eight-argument async function whose T1, T3, T4 and T7 are unmanaged. Those four
	/// are bound as value outputs and the other four as object outputs, matching the where
	/// constraints. Arg0 through Arg7 follow T0 through T7 in the delegate's parameter order.
	/// </summary>
	[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult>: DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
	where T1 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T7 : unmanaged
	{
		// Each ArgN field is a sync reference to another node's output that supplies parameter TN.
		// The reference object itself is only created in InitializeSyncMembers.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0> > Arg0;

		// T1 is constrained to unmanaged, so this argument is taken from a value output rather
		// than an object output.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1> > Arg1;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2> > Arg2;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3> > Arg3;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4> > Arg4;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5> > Arg5;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6> > Arg6;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7> > Arg7;

		// Object output typed by TResult, the result type of the wrapped delegate's task. It is
		// the only output this class adds on top of the base class.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		// Names the node class in FrooxEngine.ProtoFlux.CoreNodes, a different namespace from this
		// proxy. The proxy and the node it describes are therefore distinct types that share a
		// simple name.
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		// Holds the node created by Instantiate or adopted by AssociateInstanceInternal. It is
		// null until one of them runs and again after ClearInstance. The private setter keeps
		// those three methods as its only writers.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance {
			get;
			private set;
		}

		// Untyped view of the same instance, so base-class code sees null exactly when no node is
		// held.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates a node only when none is held, and throws InvalidOperationException otherwise.
		// The node is stored before it is returned through an as-cast. A caller asking for an N
		// that the node does not implement therefore gets null, while the node stays stored.
		public override N Instantiate<N>() {
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = result;
			return result as N;
		}

		// Adopts an existing node instead of creating one. The as-cast yields null both for a node
		// of another type and for a null argument. Either case throws ArgumentException and leaves
		// any held instance unchanged.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}

		// Dropping the reference is what lets Instantiate succeed again, since it refuses to run
		// while an instance is held.
		public override void ClearInstance() {
			TypedNodeInstance = null;
		}

		// The 8 must equal both the number of cases in GetInputInternal and the amount its default
		// branch subtracts. Otherwise indices beyond this class would be shifted wrongly.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Resolves an input by flat index, giving the base class the first chance. When the base
		// returns null, the index left in place is treated as relative to this class. For example,
		// a remaining 3 returns Arg3, while a remaining 10 returns null and leaves the index at 2
		// for the caller.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
			global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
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
					// Subtracting this class's input count keeps the ref index consistent with
					// NodeInputCount, so a caller walking the hierarchy can continue from the
					// adjusted value.
					index -= 8;
					return null;
			}
		}

		// Uses the same scheme as GetInputInternal, but for outputs. After the base class, index 0
		// is Result. Any larger index is reduced by one and reported as not found here, so a
		// remaining 4 becomes 3.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
			global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		// Every proxy in this file uses this same name, so it does not tell them apart; only the
		// type and its arguments do.
		public override string NodeName => "Async Function Proxy";

		// Sets up base members first, then creates each argument reference and the result output.
		// GetSyncMember returns these same fields, so before this runs it hands back null for
		// indices 5 to 13.
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0> >();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1> >();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2> >();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3> >();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4> >();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5> >();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6> >();
			Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7> >();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Maps a member index to a sync member. Indices 0 to 4 are the inherited persistent,
		// updateOrder, EnabledField, Next and Method; 5 to 12 are Arg0 to Arg7; 13 is Result. Any
		// other index throws ArgumentOutOfRangeException. Inserting or reordering a member shifts
		// every later index.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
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
		// Hides an inherited __New with a factory for this proxy class itself, not for the node
		// type that NodeType and Instantiate use. The new proxy holds no node until Instantiate or
		// AssociateInstanceInternal runs.
		public static new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument variant whose T0, T3 and T4 are unmanaged and so bound as value outputs. It
	/// shares its name with the eight-argument class that follows, and the two are told apart only
	/// by generic arity.
	/// </summary>
	[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult>: DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>>
	where T0 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	{
		// T0 is unmanaged here, unlike in AsyncObjectFunctionProxy_0065, so the first argument
		// comes from a value output.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0> > Arg0;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1> > Arg1;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2> > Arg2;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3> > Arg3;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4> > Arg4;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5> > Arg5;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6> > Arg6;

		// The result output comes after the seven argument references, so its member index is 12
		// rather than 13.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult>);

		// Typed to the seven-parameter node only. A node of the eight-parameter class with the
		// same name can never be stored here.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance {
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Follows the same single-instance rule as the other proxies: a second call without
		// ClearInstance in between throws.
		public override N Instantiate<N>() {
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = result;
			return result as N;
		}

		// Only a node with exactly these seven type arguments and TResult passes the cast;
		// anything else reaches the throw.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult>;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}

		public override void ClearInstance() {
			TypedNodeInstance = null;
		}

		// Seven inputs, one per argument. GetInputInternal's default branch subtracts the same 7.
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// With seven cases, a remaining 6 gives Arg6. A remaining 7 is the first index past this
		// class, so it returns null and leaves the index at 0.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
			global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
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
				default:
					index -= 7;
					return null;
			}
		}

		// After the base class, only index 0 matches. A remaining 1 returns null with the index
		// reduced to 0.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
			global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		// Creation follows field order, with Result last, mirroring the indices GetSyncMember
		// uses.
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0> >();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1> >();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2> >();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3> >();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4> >();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5> >();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6> >();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Same layout as the eight-argument proxies minus Arg7, so Result sits at 12 and index 13
		// already throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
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
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}
		// Returns a fresh proxy with no node attached; TypedNodeInstance stays null until a node
		// is created or adopted.
		public static new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
	/// <summary>
	/// Eight-argument counterpart of the class above. It keeps the same first seven parameters and
	/// adds T7, also unmanaged and bound as a value output.
	/// </summary>
	[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult>: DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
	where T0 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T7 : unmanaged
	{
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0> > Arg0;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1> > Arg1;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2> > Arg2;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3> > Arg3;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4> > Arg4;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5> > Arg5;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6> > Arg6;

		// The extra value-bound argument that sets this class apart from its seven-argument
		// namesake. It is input 7 in GetInputInternal and member 12 in GetSyncMember.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7> > Arg7;

		// With eight arguments ahead of it, Result moves to member index 13.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance {
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Throws while a node is held, so ClearInstance must run before a second node can be made.
		public override N Instantiate<N>() {
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = result;
			return result as N;
		}

		// Both a null node and the seven-parameter node of the same name fail this cast and throw
		// ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}

		public override void ClearInstance() {
			TypedNodeInstance = null;
		}

		// Must stay in step with the eight cases below and the subtraction of 8 in the default
		// branch.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Eight cases here: a remaining 7 returns Arg7, while a remaining 8 returns null and
		// resets the index to 0.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
			global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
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
					index -= 8;
					return null;
			}
		}

		// Adds one output, so every index past the base class other than 0 is passed on reduced by
		// one.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
			global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		// Arg7 is created after Arg6 and before Result, matching the member indices 12 and 13.
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0> >();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1> >();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2> >();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3> >();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4> >();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5> >();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6> >();
			Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7> >();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Indices 0 to 4 are inherited members, 5 to 12 are the eight arguments, and 13 is Result.
		// The table and InitializeSyncMembers must change together.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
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
		// Creates an empty proxy of this eight-parameter class.
		public static new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument proxy where only T3 and T4 are unmanaged. All other arguments and the result
	/// come through object outputs.
	/// </summary>
	[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult>: DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>>
	where T3 : unmanaged
	where T4 : unmanaged
	{
		// T0 has no unmanaged constraint here, so the first argument is read from an object
		// output.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0> > Arg0;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1> > Arg1;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2> > Arg2;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3> > Arg3;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4> > Arg4;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5> > Arg5;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6> > Arg6;

		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		// Like the other proxies, this names the node class in the FrooxEngine.ProtoFlux.CoreNodes
		// namespace rather than this proxy class.
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance {
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates and stores a node only when none is held. The as-cast means an unsuitable N
		// yields null, while the node is still kept.
		public override N Instantiate<N>() {
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = result;
			return result as N;
		}

		// Adopting a node also marks the proxy as instantiated, so a later Instantiate throws
		// until ClearInstance runs.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult>;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}

		public override void ClearInstance() {
			TypedNodeInstance = null;
		}

		// Seven inputs. A remaining index of 7 or more falls through to the default branch and is
		// reduced by 7.
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// After the base class, 0 to 6 map to Arg0 to Arg6. For example, a remaining 9 returns
		// null and leaves the index at 2.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
			global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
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
				default:
					index -= 7;
					return null;
			}
		}

		// Result is output 0 after the base outputs. Larger indices drop by one and return null.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
			global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		// The three leading object references and the two value references are created in field
		// order, then Result.
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0> >();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1> >();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2> >();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3> >();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4> >();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5> >();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6> >();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Uses the same seven-argument layout as AsyncObjectFunctionProxy_0066: Result at 12, and
		// anything outside 0 to 12 throws ArgumentOutOfRangeException.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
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
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}
		// Returns a new proxy of this class with no node associated.
		public static new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
