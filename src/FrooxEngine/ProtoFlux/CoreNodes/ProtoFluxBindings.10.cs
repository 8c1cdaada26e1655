/*
 * Defines data-model wrappers for function-proxy nodes of several arities. Each wrapper pairs
 * synchronized argument references and one object result with a runtime node type of the same name
 * that lives in global::FrooxEngine.ProtoFlux.CoreNodes, not in the namespace declared here. A
 * wrapper holds at most one runtime instance at a time: Instantiate creates it,
 * AssociateInstanceInternal binds an existing one, and ClearInstance drops it. Inputs and outputs
 * are found by flat index, with the base class answering first and each class mapping the indices
 * left over onto its own Arg fields and Result. The classes differ in how many arguments they take
 * and in whether the first argument is a value output or an object output.
 */
using System;
using Elements.Core;
using Elements.Assets;
using Elements.Data;
using SkyFrost.Base.Models;
using Renderite.Shared;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.UIX;
using System.Runtime.CompilerServices;
using SkyFrost.Base;
using System.Net.Http;
using System.Net.Mail;
using Awwdio;
using SharpPipe;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using System.Runtime.InteropServices;
using ProtoFlux.Runtimes.Execution;
using TwitchLib.Client.Enums;
using ProtoFlux.Nodes.FrooxEngine.Annotations;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Wrapper for a seven-argument function whose arguments all come from value outputs, so every
	/// T0 to T6 must be unmanaged; TResult has no constraint because it is delivered through an
	/// object output.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.OneToFiveTypes)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{
		/// <summary>
		/// References to the upstream value outputs that supply each argument; the index of ArgN in
		/// GetInputInternal is N, counted after the base inputs.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		/// <summary>
		/// Single output carrying the function's return value; it is the only output this class
		/// adds to NodeOutputCount.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		/// <summary>
		/// Names the runtime node class in global::FrooxEngine.ProtoFlux.CoreNodes, which is a
		/// different type from this wrapper even though the short names match.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult>);
		/// <summary>
		/// Null until Instantiate or AssociateInstanceInternal runs, and null again after
		/// ClearInstance; NodeInstance exposes the same object through the untyped INode interface.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Guards against a second instantiation: a wrapper tracks only one runtime node, so
			// ClearInstance must run before Instantiate can be called again.
			if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new();
			TypedNodeInstance = instance;
			// The cast uses "as", so a caller asking for an incompatible N gets null back, yet
			// TypedNodeInstance stays set and a later Instantiate call still throws.
			return instance as N;
		}

		/// <summary>
		/// Binds an already existing runtime node instead of creating one. This path does not check
		/// for a prior instance, so it silently replaces any node already held.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult> t)
			{
			TypedNodeInstance = t;
			return;
			}
			// Reached only when the node is some other type, including a proxy with different type
			// arguments; nothing is assigned before the throw, so the previous instance is kept.
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
		}

		/// <summary>
		/// Clearing only forgets the reference to the runtime node; the sync members and their
		/// links stay untouched.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}


		/// <summary>
		/// Adds this class's seven argument inputs on top of whatever the base declares. The total
		/// must agree with GetInputInternal, which maps exactly seven indices after the base ones.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Resolves a flat input index in two stages. The base gets first try and, by the
		/// convention this method also follows, reduces index by the number of inputs it owns when
		/// it has no match. For example, if the base owns 2 inputs, a request for index 5 arrives
		/// here as 3 and returns Arg3.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef __result = base.GetInputInternal(ref index);
			if (__result is not null)
			{
				return __result;
			}
			// At this point index is relative to this class's own inputs, so 0 is always Arg0
			// whatever the base contributes.
			if (index == 0) return Arg0;
			if (index == 1) return Arg1;
			if (index == 2) return Arg2;
			if (index == 3) return Arg3;
			if (index == 4) return Arg4;
			if (index == 5) return Arg5;
			if (index == 6) return Arg6;
			// On a miss, index is shifted past these seven inputs before returning null, so a
			// caller chaining through further levels can keep using the remaining value. For
			// example, 9 becomes 2.
			index -= 7;
			return null;
		}

		/// <summary>
		/// Works the same way as GetInputInternal, but for outputs. Result is the only output added
		/// here, so it occupies relative index 0.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput __result = base.GetOutputInternal(ref index);
			if (__result is not null)
			{
				return __result;
			}
			if (index == 0) return Result;
			// A miss subtracts one, the single output this class owns, keeping the index chain
			// consistent for callers.
			index -= 1;
			return null;
		}
		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_0000() {
		}

		/// <summary>
		/// The base members must be set up first. The Arg fields and Result stay null until this
		/// method has run, so no lookup method here should be used before initialization.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

			/// <summary>
			/// Gives a fixed numbering of every sync member: indices 0 to 4 are the base members, 5
			/// to 11 are Arg0 to Arg6, and 12 is Result. Adding an argument field shifts Result, so
			/// this table has to be kept in step with the fields; any index outside 0 to 12 throws
			/// ArgumentOutOfRangeException.
			/// </summary>
			public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
					_ => throw new ArgumentOutOfRangeException()
				};
			}
			
		/// <summary>
		/// Static factory that builds the wrapper itself, not the runtime node; it is equivalent to
		/// calling the parameterless constructor.
		/// </summary>
		public static SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}

	/// <summary>
	/// Eight-argument form of the all-value-input proxy. It follows the same instance rules as the
	/// seven-argument class and adds Arg7 of type T7, which is also constrained to unmanaged.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.OneToFiveTypes)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
	{
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		/// <summary>
		/// Extra argument reference; it sits at relative input index 7 and at sync member index 12.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult> t)
			{
			TypedNodeInstance = t;
			return;
			}
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}


		/// <summary>
		/// Eight inputs are added to the base count, so relative input indices 0 to 7 map to Arg0
		/// through Arg7.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef __result = base.GetInputInternal(ref index);
			if (__result is not null)
			{
				return __result;
			}
			if (index == 0) return Arg0;
			if (index == 1) return Arg1;
			if (index == 2) return Arg2;
			if (index == 3) return Arg3;
			if (index == 4) return Arg4;
			if (index == 5) return Arg5;
			if (index == 6) return Arg6;
			if (index == 7) return Arg7;
			// The miss path subtracts eight here, not seven, because it has to match the input
			// count declared above. For example, a relative index of 10 leaves as 2.
			index -= 8;
			return null;
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput __result = base.GetOutputInternal(ref index);
			if (__result is not null)
			{
				return __result;
			}
			// Result is still relative output 0; only the inputs grow with arity.
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_0000() {
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

			/// <summary>
			/// With Arg7 inserted at index 12, Result moves to index 13, one place later than in
			/// the seven-argument class. Any index past 13 throws.
			/// </summary>
			public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
					_ => throw new ArgumentOutOfRangeException()
				};
			}
			
		/// <summary>
		/// Factory for the eight-argument wrapper; the returned object has no runtime instance
		/// until Instantiate is called.
		/// </summary>
		public static SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

	/// <summary>
	/// Single-argument proxy whose argument comes from an object output. T0 therefore has no
	/// unmanaged constraint, and neither has TResult.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncObjectFunctionProxy_0001<T0, TResult> : DataModelMethodProxy<global::System.Func<T0, TResult>>
	{
		/// <summary>
		/// Unlike the value-only classes, this reference points at an INodeObjectOutput, so it can
		/// carry reference types.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, TResult> instance = new();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, TResult> t)
			{
			TypedNodeInstance = t;
			return;
			}
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, TResult>)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}


		/// <summary>
		/// One input and one output are added to the base counts. NodeInputCount and
		/// GetInputInternal must both change if another argument is added.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 1;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef __result = base.GetInputInternal(ref index);
			if (__result is not null)
			{
				return __result;
			}
			// With one argument, a relative index of 0 is the only match; anything else is reduced
			// by one and reported as a miss.
			if (index == 0) return Arg0;
			index -= 1;
			return null;
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput __result = base.GetOutputInternal(ref index);
			if (__result is not null)
			{
				return __result;
			}
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_0001() {
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

			/// <summary>
			/// The layout is the same base block at 0 to 4, then Arg0 at 5 and Result at 6. The
			/// table is shorter than in the other classes only because there is a single argument.
			/// </summary>
			public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
			{
				return index switch
				{
					0 => persistent,
					1 => updateOrder,
					2 => EnabledField,
					3 => Next,
					4 => Method,
					5 => Arg0,
					6 => Result,
					_ => throw new ArgumentOutOfRangeException()
				};
			}
			
		public static SyncObjectFunctionProxy_0001<T0, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0001<T0, TResult>();
		}
	}

	/// <summary>
	/// Two-argument proxy with an object-typed first argument and a value-typed second argument;
	/// only T1 carries the unmanaged constraint.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.OneToFiveTypes)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncObjectFunctionProxy_0001<T0, T1, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, TResult>> where T1 : unmanaged
	{
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		/// <summary>
		/// The second argument reads from a value output, unlike Arg0 just above, so the two
		/// SyncRef fields target different output interfaces.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, TResult> instance = new();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, TResult> t)
			{
			TypedNodeInstance = t;
			return;
			}
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, TResult>)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}


		public override int NodeInputCount => base.NodeInputCount + 2;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef __result = base.GetInputInternal(ref index);
			if (__result is not null)
			{
				return __result;
			}
			if (index == 0) return Arg0;
			if (index == 1) return Arg1;
			// Two inputs are skipped on a miss. For example, a relative index of 4 is passed on as
			// 2.
			index -= 2;
			return null;
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput __result = base.GetOutputInternal(ref index);
			if (__result is not null)
			{
				return __result;
			}
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_0001() {
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

			/// <summary>
			/// Sync member order is the base block, then Arg0 at 5 and Arg1 at 6, with Result last
			/// at 7.
			/// </summary>
			public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
					7 => Result,
					_ => throw new ArgumentOutOfRangeException()
				};
			}
			
		public static SyncObjectFunctionProxy_0001<T0, T1, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0001<T0, T1, TResult>();
		}
	}

	/// <summary>
	/// Three-argument proxy where Arg0 takes an object output and Arg1 and Arg2 take value outputs.
	/// This is why only T1 and T2 must be unmanaged.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.OneToFiveTypes)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncObjectFunctionProxy_0001<T0, T1, T2, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, TResult>> where T1 : unmanaged where T2 : unmanaged
	{
		/// <summary>
		/// The object-typed argument is always first in this class: Arg0 holds an INodeObjectOutput
		/// reference, and Arg1 and Arg2 hold INodeValueOutput references.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, TResult> instance = new();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, TResult> t)
			{
			TypedNodeInstance = t;
			return;
			}
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0001<T0, T1, T2, TResult>)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}


		public override int NodeInputCount => base.NodeInputCount + 3;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef __result = base.GetInputInternal(ref index);
			if (__result is not null)
			{
				return __result;
			}
			if (index == 0) return Arg0;
			if (index == 1) return Arg1;
			if (index == 2) return Arg2;
			// Three argument inputs are skipped on a miss, matching the base count plus three
			// declared in NodeInputCount.
			index -= 3;
			return null;
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput __result = base.GetOutputInternal(ref index);
			if (__result is not null)
			{
				return __result;
			}
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_0001() {
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

			/// <summary>
			/// Arg0 to Arg2 occupy indices 5 to 7 and Result takes 8. Indices below 0 or above 8
			/// throw ArgumentOutOfRangeException.
			/// </summary>
			public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
					8 => Result,
					_ => throw new ArgumentOutOfRangeException()
				};
			}
			
		/// <summary>
		/// Static factory for the three-argument wrapper. The sync members are still set up through
		/// InitializeSyncMembers, not by this call.
		/// </summary>
		public static SyncObjectFunctionProxy_0001<T0, T1, T2, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0001<T0, T1, T2, TResult>();
		}
	}
}
