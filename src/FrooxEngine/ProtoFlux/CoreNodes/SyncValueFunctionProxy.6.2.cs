/*
 * Defines five data-model wrappers for ProtoFlux "Function Proxy" nodes. Each wrapper differs in
 * argument count and in which arguments are value-typed or object-typed. Each wrapper pairs with a
 * runtime node class of the same name under the global FrooxEngine.ProtoFlux.CoreNodes namespace.
 * It holds one synced reference per argument to the output that feeds it, plus one value output
 * for the result. Instantiate creates the runtime node once, AssociateInstanceInternal binds an
 * existing one, and ClearInstance drops the binding so a later Instantiate can succeed. The index
 * lookups return fields created in InitializeSyncMembers, so that method must run before inputs,
 * outputs or sync members are read by index.
 */
using System;
using FrooxEngine;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution;
using System.Runtime.InteropServices;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Six-argument variant. Arguments 0, 2, 4 and 5 are read from value outputs and carry the
	/// unmanaged constraint, while arguments 1 and 3 come from object outputs and are
	/// unconstrained. The result is also unmanaged because it is exposed through a NodeValueOutput.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Simple)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
	    where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
	{
		// Synced reference to the upstream value output whose value supplies the first argument;
		// the generic parameter must match T0 for a connection to type-check.
		public SyncRef<INodeValueOutput<T0>> Arg0;
		// Object arguments use INodeObjectOutput instead of INodeValueOutput, which is why T1 has
		// no unmanaged constraint.
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		// The single output of this node; it is owned by the wrapper, not referenced like the
		// arguments.
		public NodeValueOutput<TResult> Result;
		// The global:: prefix is required because this code sits inside
		// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, where an unqualified FrooxEngine.ProtoFlux
		// would resolve to the nested namespace instead of the runtime node's.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult>);
		// Holds the runtime node bound to this wrapper. It is null until Instantiate or
		// AssociateInstanceInternal runs, and again after ClearInstance.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		// Creates the runtime node and records it as this wrapper's instance, so each wrapper owns
		// at most one runtime node at a time.
		public override N Instantiate<N>()
		{
			// A second call without an intervening ClearInstance throws rather than replacing the
			// node already recorded.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = node;
			// The as cast yields null instead of throwing when N is not compatible with the
			// created node, but TypedNodeInstance is still set in that case.
			return node as N;
		}
		// Binds an existing runtime node rather than creating one; only the exact matching generic
		// node type is accepted.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			// Any other node type, including a proxy with a different arity, fails here and leaves
			// TypedNodeInstance unchanged.
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult>));
		}
		// Clears only the reference. After this, Instantiate may be called again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Adds this class's six argument inputs to whatever inputs the base declares; the count
		// must agree with the cases handled in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 6;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		// Resolves a flat input index. The base is asked first, and if it returns null, the
		// remaining index is treated as relative to this class's arguments.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The index is passed by reference so each level can subtract the inputs it owns
			// before the next level looks at it.
			var res = base.GetInputInternal(ref index);
			if (res != null) return res;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				// Indices past the arguments are shifted down by six so a derived class sees them
				// relative to itself. For example, a remaining index of 8 becomes 2 and null is
				// returned.
				default: index -= 6; return null;
			}
		}
		// Same scheme as the inputs, with one owned output: index 0 after the base maps to Result,
		// and anything higher is shifted by one.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			var res = base.GetOutputInternal(ref index);
			if (res != null) return res;
			// Reached only when the base returned null, so 0 here means the first output belonging
			// to this class.
			if (index == 0) return Result;
			// For example, a remaining index of 3 leaves as 2 for any further level to interpret.
			index -= 1;
			return null;
		}
		public override string NodeName => "Function Proxy";
		// Creates the argument references and the result output. Until this runs, the fields are
		// null and the lookup methods return null for these slots.
		protected override void InitializeSyncMembers()
		{
			// The base members are set up first so the inherited slots exist before this class
			// adds its own.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Result = new NodeValueOutput<TResult>();
		}
		// Maps sync-member indices in a fixed order: five inherited members at 0 to 4, then the
		// arguments in order, then Result at 5 plus the argument count, here 11. Any other index
		// throws.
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
			11 => Result,
			_ => throw new ArgumentOutOfRangeException()
		};
		// Static factory that calls the parameterless constructor; it is equivalent to new for
		// this closed generic type.
		public static SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult> __New() => new();
	}

	/// <summary>
	/// Seven-argument variant with the same layout as the six-argument one plus a value-typed
	/// seventh argument, so T6 is also constrained to unmanaged.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Simple)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
	    where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		// Arguments keep the same value/object pattern as the six-argument class, with Arg6
		// appended at the end.
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		// The extra value argument; it occupies input slot 6 after the base inputs and sync-member
		// index 11.
		public SyncRef<INodeValueOutput<T6>> Arg6;
		public NodeValueOutput<TResult> Result;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Seven argument inputs are added, matching cases 0 to 6 below.
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var res = base.GetInputInternal(ref index);
			if (res != null) return res;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				// Leftover indices are reduced by seven here. For example, a remaining index of 9
				// becomes 2.
				default: index -= 7; return null;
			}
		}
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			var res = base.GetOutputInternal(ref index);
			if (res != null) return res;
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}
		// Adding Arg6 pushes Result from index 11 to 12, so Result always follows the last
		// argument.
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
			12 => Result,
			_ => throw new ArgumentOutOfRangeException()
		};
		// Factory for the seven-argument closed type.
		public static SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new();
	}

	/// <summary>
	/// Eight-argument variant, the widest in this group. Arguments 0, 2 and 4 to 7 are value-typed
	/// and unmanaged, while 1 and 3 are object-typed.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Simple)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	    where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeValueOutput<T6>> Arg6;
		// Last argument; input slot 7 after the base inputs and sync-member index 12.
		public SyncRef<INodeValueOutput<T7>> Arg7;
		public NodeValueOutput<TResult> Result;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Eight argument inputs are added, matching cases 0 to 7 in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var res = base.GetInputInternal(ref index);
			if (res != null) return res;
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
				// Leftover indices are reduced by eight before null is returned.
				default: index -= 8; return null;
			}
		}
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			var res = base.GetOutputInternal(ref index);
			if (res != null) return res;
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}
		// Result sits at 5 + 8 = 13, after all eight arguments; index 14 and above throw.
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
		public static SyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new();
	}

	/// <summary>
	/// Four-argument variant with a different pattern: arguments 0, 1 and 3 come from object
	/// outputs and only argument 2 is value-typed. Therefore only T2 and TResult are constrained to
	/// unmanaged.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Simple)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncValueFunctionProxy_000B<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>>
	    where T2 : unmanaged where TResult : unmanaged
	{
		// Unlike the classes above, the first argument is object-typed here, so T0 is
		// unconstrained.
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public NodeValueOutput<TResult> Result;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, TResult>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Four argument inputs are added, matching cases 0 to 3.
		public override int NodeInputCount => base.NodeInputCount + 4;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var res = base.GetInputInternal(ref index);
			if (res != null) return res;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				// For example, a remaining index of 4 becomes 0 for the next level, and null is
				// returned here.
				default: index -= 4; return null;
			}
		}
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			var res = base.GetOutputInternal(ref index);
			if (res != null) return res;
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Result = new NodeValueOutput<TResult>();
		}
		// With four arguments, Result is at sync-member index 9.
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
			9 => Result,
			_ => throw new ArgumentOutOfRangeException()
		};
		public static SyncValueFunctionProxy_000B<T0, T1, T2, T3, TResult> __New() => new();
	}

	/// <summary>
	/// Five-argument variant that extends the four-argument pattern with a value-typed fifth
	/// argument, so T4 joins T2 and TResult under the unmanaged constraint.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Simple)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>>
	    where T2 : unmanaged where T4 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		// Value-typed fifth argument at input slot 4 and sync-member index 9.
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public NodeValueOutput<TResult> Result;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, TResult>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Five argument inputs are added, matching cases 0 to 4 below.
		public override int NodeInputCount => base.NodeInputCount + 5;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var res = base.GetInputInternal(ref index);
			if (res != null) return res;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				default: index -= 5; return null;
			}
		}
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			var res = base.GetOutputInternal(ref index);
			if (res != null) return res;
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Result = new NodeValueOutput<TResult>();
		}
		// Result moves to index 10 here because of the fifth argument; indices outside 0 to 10
		// throw.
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
			10 => Result,
			_ => throw new ArgumentOutOfRangeException()
		};
		// Factory for the five-argument closed type.
		public static SyncValueFunctionProxy_000B<T0, T1, T2, T3, T4, TResult> __New() => new();
	}
}
