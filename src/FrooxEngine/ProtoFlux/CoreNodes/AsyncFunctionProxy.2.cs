/*
 * Defines four proxy components that each wrap an eight-argument async function node returning
 * Task<TResult>. They differ only in which argument slots take unmanaged values and which take
 * objects. Each proxy holds eight SyncRef inputs and one object output, and exposes them through
 * index lookups that chain after the base class's own slots. A proxy either creates its runtime
 * node once through Instantiate or adopts an existing one through AssociateInstanceInternal, and
 * keeps it in TypedNodeInstance until ClearInstance drops it. Sync members are created in
 * InitializeSyncMembers and addressed by fixed position in GetSyncMember, with the base's five
 * members before the class's nine.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;


/// <summary>
/// Arguments 2 and 5 are constrained to unmanaged types, so they are wired to value outputs. The
/// other six arguments and the result go through object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T5 : unmanaged{
		// Each ArgN links to an upstream output that feeds parameter N of the delegate. Its
		// interface kind, object or value, must match the constraint on that type parameter, and
		// InitializeSyncMembers creates it with the same kind.
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeObjectOutput<T6>> Arg6;
		public SyncRef<INodeObjectOutput<T7>> Arg7;
		// Result is the only output. TResult has no constraint, so it is an object output in every
		// class here.
		public NodeObjectOutput<TResult> Result;
		// Names the runtime node type this proxy builds: a class of the same name in
		// FrooxEngine.ProtoFlux.CoreNodes, not in this file's namespace.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);




		// Holds the bound runtime node, or null when none is bound. Its setter is private, so only
		// Instantiate, AssociateInstanceInternal and ClearInstance change it.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second Instantiate without a ClearInstance in between throws, so one proxy never
			// creates two runtime nodes.
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			// The cast uses as, so asking for an N that the node does not implement returns null
			// even though TypedNodeInstance has already been set.
			return instance as N;
		}

		// Unlike Instantiate, this replaces any bound node without a check. A node of the wrong
		// type throws before the assignment, which leaves the current binding unchanged.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		// After this, NodeInstance reads null and Instantiate may run again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds the eight ArgN fields to the base inputs. This count must stay equal to the number
		// of cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Chains with the base: index is tested only after the base call has had it by reference,
		// so cases 0 to 7 are relative to this class. An unmatched index is lowered by 8 for the
		// caller; for example, 10 reaching the switch returns null and leaves 2.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef __result = base.GetInputInternal(ref index);
			if (__result != null)
				return __result;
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

		// Uses the same chaining as the inputs, with one slot. Index 0 gives Result, and any other
		// index comes back lowered by 1, so 3 becomes 2 with a null result.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput __result = base.GetOutputInternal(ref index);
			if (__result != null)
				return __result;
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		public override string NodeName => "Async Function Proxy";

// The base runs first so its members exist before this class's own. Each SyncRef here must use the
// same value or object kind as its field declaration.
protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// Positions 0 to 4 are the base's members, and 5 to 13 are Arg0 to Arg7 and then Result.
		// The numbering is positional, so inserting or reordering a member shifts every later
		// index. Any index outside 0 to 13 throws.
		public override ISyncMember GetSyncMember(int index) => index switch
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

		// Returns a proxy with no runtime node bound. TypedNodeInstance stays null until
		// Instantiate or AssociateInstanceInternal runs.
		public static AsyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

/// <summary>
/// Has the same layout as the proxy above, but arguments 0, 1 and 5 are unmanaged and use value
/// outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged{
		// Arg0 and Arg1 are value links here because T0 and T1 carry the unmanaged constraint.
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeObjectOutput<T6>> Arg6;
		public SyncRef<INodeObjectOutput<T7>> Arg7;
		public NodeObjectOutput<TResult> Result;
		// Points at the matching runtime type, so NodeType, TypedNodeInstance and Instantiate all
		// name the same type.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);




		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Throws if a node is already bound, whether it was created here or adopted through
		// AssociateInstanceInternal.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		// The pattern match both checks the type and casts in one step, so no unchecked cast is
		// needed.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// For example, if the base leaves index at 5, this returns Arg5, a value input because T5
		// is unmanaged.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef __result = base.GetInputInternal(ref index);
			if (__result != null)
				return __result;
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

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput __result = base.GetOutputInternal(ref index);
			if (__result != null)
				return __result;
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		public override string NodeName => "Async Function Proxy";

// The kinds here, value for T0, T1 and T5 and object elsewhere, mirror the field declarations and
// the where clauses.
protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// Uses the same fixed order as the other proxies, so code addressing members by number
		// treats all four alike.
		public override ISyncMember GetSyncMember(int index) => index switch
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

		// Creates the proxy only; no runtime node exists until one is instantiated or associated.
		public static AsyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

/// <summary>
/// Only arguments 1 and 5 are unmanaged. Compared with the first proxy, the value slot at position
/// 2 sits at position 1 instead.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T5 : unmanaged{
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		// This is the only value link besides Arg5; Arg0 and Arg2 are object links here.
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeObjectOutput<T6>> Arg6;
		public SyncRef<INodeObjectOutput<T7>> Arg7;
		public NodeObjectOutput<TResult> Result;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);




		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		// Accepts only this class's own runtime type. A node built for another proxy in this file
		// fails the match, even with the same type arguments.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Both counts extend the base totals, so they stay correct if the base adds slots, as long
		// as GetInputInternal and GetOutputInternal still offset by 8 and 1.
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef __result = base.GetInputInternal(ref index);
			if (__result != null)
				return __result;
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

		// A null return together with a lowered index tells the caller the slot was not found
		// here.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput __result = base.GetOutputInternal(ref index);
			if (__result != null)
				return __result;
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		public override string NodeName => "Async Function Proxy";

protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// Index 6 maps to Arg1, the value link, because the five base members come first.
		public override ISyncMember GetSyncMember(int index) => index switch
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

		public static AsyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

/// <summary>
/// Arguments 0 and 5 are unmanaged. T5 is a value input in all four proxies in this file.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T5 : unmanaged{
		// Arg0 is a value link here, while Arg1 through Arg4 are object links.
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeObjectOutput<T6>> Arg6;
		public SyncRef<INodeObjectOutput<T7>> Arg7;
		public NodeObjectOutput<TResult> Result;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);




		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// The new runtime node is stored before it is returned, so NodeInstance reflects it even
		// when the as cast yields null.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Input order follows the delegate parameters, so slot N feeds parameter N of the wrapped
		// Func.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef __result = base.GetInputInternal(ref index);
			if (__result != null)
				return __result;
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

		// Result is the only output, so any index other than 0 falls through.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput __result = base.GetOutputInternal(ref index);
			if (__result != null)
				return __result;
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		public override string NodeName => "Async Function Proxy";

// If a field kind changes here, it must also change in the declaration and the where clause, or
// the assignment will not compile.
protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// Index 5 maps to Arg0, the value link, and index 13 to Result.
		public override ISyncMember GetSyncMember(int index) => index switch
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

		// Static factory with no side effects; each call returns a separate, unbound proxy.
		public static AsyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
