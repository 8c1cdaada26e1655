/*
 * Lets the engine store, sync and wire up ProtoFlux runtime nodes that call an asynchronous
 * function with seven or eight arguments and one result. Each class holds at most one runtime
 * node: Instantiate creates it, AssociateInstanceInternal adopts an existing one, and
 * ClearInstance drops it. Each argument comes from another node's output through a SyncRef. Type
 * parameters constrained to unmanaged read from value outputs, and the rest read from object
 * outputs. Input, output and sync-member lookups first let the base class claim the low indices,
 * then map what remains onto this class's own members in a fixed order.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using Elements.Assets;
using System.Threading.Tasks;



#pragma warning disable



namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Eight-argument variant. T1, T2, T5 and T7 are unmanaged, so their inputs come from value
	/// outputs. T0, T3, T4 and T6 come from object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T7 : unmanaged
	{
				// Names the runtime node type in the global FrooxEngine.ProtoFlux.CoreNodes
				// namespace, not this component class, even though the two share a name.
				public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
		// ClearInstance. NodeInstance exposes the same object as an INode.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Only one runtime node may exist per component. A second call throws unless
			// ClearInstance ran in between.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			// The cast uses as, so a requested N the node cannot convert to gives null instead of
			// an exception. The new node stays stored in TypedNodeInstance either way.
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only a node of exactly this type with the same type arguments is accepted. A null or
			// any other node fails the pattern, reaches the throw and leaves the stored instance
			// unchanged.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			// Only forgets the reference; nothing else is done to the node, and Instantiate may
			// run again afterwards.
			TypedNodeInstance = null;
		}

		// Each ArgN refers to another node's output that supplies argument N. Its kind (value or
		// object) must match the unmanaged constraint on that type parameter.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;



		// The single output of this node, typed to TResult, the type the proxied function's task
		// carries.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override int NodeInputCount
		{
			get
			{
				// The base inputs plus the eight arguments. GetInputInternal must answer for
				// exactly these eight positions, or counts and lookups drift apart.
				return base.NodeInputCount + 8;
			}
		}

		public override int NodeOutputCount
		{
			get
			{
				// Adds one output, Result, to whatever the base class declares.
				return base.NodeOutputCount + 1;
			}
		}

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class is asked first and owns the lower indices. When it returns null, the
			// index left in the ref is read as a position among this class's inputs.
			ISyncRef val = base.GetInputInternal(ref index);
			if (val != null)
			{
				return val;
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
					// If the index is past Arg7, it is reduced by this class's eight inputs so a
					// caller can continue with the rest. For example, 10 becomes 2 and null is
					// returned.
					index -= 8;
					return null;
			}
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			// Same scheme as the inputs: the base outputs come first, then Result sits at local
			// index 0.
			global::FrooxEngine.ProtoFlux.INodeOutput val = base.GetOutputInternal(ref index);
			if (val != null)
			{
				return val;
			}
			if (index == 0)
			{
				return Result;
			}
			// An index beyond Result is shifted down by one and null is returned. For example, a
			// leftover 2 becomes 1.
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncObjectFunctionProxy_0059()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// The base members must be created first. The Arg fields and Result stay null until
			// this runs, so lookups made earlier would hand back nulls.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				// Indices 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and 13 is
				// Result. The order here fixes each member's index, so reordering shifts every
				// later one.
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				case 12: return Arg7;
				case 13: return Result;
				// Valid indices are 0 through 13. Anything else, including negatives, throws.
				default: throw new ArgumentOutOfRangeException();
			}
		}

		// Static factory that returns a fresh component through the parameterless constructor,
		// without a runtime node yet.
		public static AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_0059<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven-argument variant. T0, T2 and T5 are unmanaged and read from value outputs. T1, T3, T4
	/// and T6 read from object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T5 : unmanaged
	{
				public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Same single-instance guard as above: ClearInstance must come before a second
			// Instantiate.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Rejects a null or a node of any other type with an ArgumentException and keeps the
			// previous instance.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Unlike the eight-argument variant above, Arg0 here is a value input, because T0 carries
		// the unmanaged constraint.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;



		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override int NodeInputCount
		{
			get
			{
				// Seven argument inputs, so the default branch of GetInputInternal subtracts 7,
				// not 8.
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

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef val = base.GetInputInternal(ref index);
			if (val != null)
			{
				return val;
			}
			// Local positions 0 to 6 map to Arg0 to Arg6 after the base class has taken its share.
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
					// For example, a leftover index of 7 is just past Arg6. It becomes 0 and null
					// is returned, ready for a caller to check the next range.
					index -= 7;
					return null;
			}
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput val = base.GetOutputInternal(ref index);
			if (val != null)
			{
				return val;
			}
			if (index == 0)
			{
				return Result;
			}
			// Shifting by one accounts for Result, the only output this class adds.
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncObjectFunctionProxy_005A()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// Creates the seven argument refs and the output after the base members, matching the
			// field kinds declared above.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				// Inherited members occupy 0 to 4 and Arg0 to Arg6 occupy 5 to 11.
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				// With one argument fewer, Result sits at 12, and 13 or higher throws.
				case 12: return Result;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		// Returns a new, unbound component; TypedNodeInstance stays null until Instantiate or
		// AssociateInstanceInternal.
		public static AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Shares its name with the seven-argument class above but takes one more type parameter, and
	/// C# tells the two apart by arity. T0, T2, T5 and T7 are unmanaged and use value inputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T5 : unmanaged where T7 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A repeated call throws before any new node is created, so the existing instance is
			// never replaced here.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// The generic arguments must match exactly. The seven-argument node of the same name
			// fails this test and triggers the throw.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

		// Arg7 is a value input because T7 is unmanaged, as in the first class. Arg0 differs from
		// that class, being a value input here.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;



		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override int NodeInputCount
		{
			get
			{
				// Eight inputs: the base count plus Arg0 to Arg7.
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

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef val = base.GetInputInternal(ref index);
			if (val != null)
			{
				return val;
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
					// For example, a leftover index of 8 becomes 0 and null is returned.
					index -= 8;
					return null;
			}
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput val = base.GetOutputInternal(ref index);
			if (val != null)
			{
				return val;
			}
			if (index == 0)
			{
				return Result;
			}
			// A leftover 1 becomes 0, meaning the position lies just beyond this class's outputs.
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncObjectFunctionProxy_005A()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			// Every Arg field and Result is assigned here, and none is ever reassigned elsewhere
			// in the class.
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				case 12: return Arg7;
				// Result is last at 13, after the eight arguments at 5 to 12.
				case 13: return Result;
				// Indices outside 0 to 13 throw ArgumentOutOfRangeException.
				default: throw new ArgumentOutOfRangeException();
			}
		}

		// Factory for an unbound eight-argument component.
		public static AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven-argument variant with only T2 and T5 unmanaged, so Arg0 and Arg1 both read from object
	/// outputs, unlike the other seven-argument class.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T2 : unmanaged where T5 : unmanaged
	{
				public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Object input for T0, which has no unmanaged constraint in this variant.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;



		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override int NodeInputCount
		{
			get
			{
				// The base count plus seven, matching Arg0 to Arg6 in GetInputInternal.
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

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef val = base.GetInputInternal(ref index);
			if (val != null)
			{
				return val;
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
				default:
					// For example, a leftover 9 becomes 2 and null is returned.
					index -= 7;
					return null;
			}
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput val = base.GetOutputInternal(ref index);
			if (val != null)
			{
				return val;
			}
			if (index == 0)
			{
				return Result;
			}
			// Past Result the index drops by one. For example, 1 becomes 0.
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncObjectFunctionProxy_005B()
		{
		}

		protected override void InitializeSyncMembers()
		{
			// The base class goes first so its inherited members exist before these fields are
			// filled in.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				// Result takes index 12 because only seven arguments precede it, at 5 to 11.
				case 12: return Result;
				// Indices 13 and above, or below 0, throw.
				default: throw new ArgumentOutOfRangeException();
			}
		}

		// Creates a fresh component with no node bound.
		public static AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
