/*
 * Declares four generic Function Proxy bindings, each standing in for the runtime node of the same
 * name under global::FrooxEngine.ProtoFlux.CoreNodes and typed by a Func delegate of seven or
 * eight arguments that returns an unmanaged TResult. Each class holds one SyncRef per argument and
 * one value output for the result. An argument whose type is constrained to unmanaged references a
 * value output; T5 and T6, plus T0 in the _0061 pair, reference object outputs. The runtime node
 * is created by Instantiate or attached by AssociateInstanceInternal, is kept in
 * TypedNodeInstance, and is dropped by ClearInstance. Input and output lookups take an index by
 * reference, let the base class answer first, then map the remainder onto local members and
 * subtract the local count on a miss.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using FrooxEngine;

#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven-argument variant: T0 through T4 arrive as value outputs and T5 and T6 as object
	/// outputs, and only the value-output types and TResult carry the unmanaged constraint.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	public class SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where TResult : unmanaged
	{
		// Argument inputs, each typed to match the delegate parameter at the same position; their
		// order here sets input and sync-member indices below.
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeValueOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		// Arg5 and Arg6 reference object outputs, which is why T5 and T6 need no unmanaged
		// constraint.
		public SyncRef<INodeObjectOutput<T5>> Arg5;
		public SyncRef<INodeObjectOutput<T6>> Arg6;
		// The only local output, reported at local output index 0 after any outputs the base class
		// exposes.
		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Creates and records a fresh runtime node, throwing while one is already held, so
		// ClearInstance must run before a second call; the result is cast with as, so an
		// incompatible N yields null while the node stays recorded.
		public override N Instantiate<N>() 
		{
			if (TypedNodeInstance != default)
				throw new InvalidOperationException("Node has already been instantiated");
			var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		// Attaches an existing node only if it is this exact closed generic node type or derives
		// from it; any other node throws ArgumentException and leaves the held instance unchanged.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult> typed)
			{
				TypedNodeInstance = typed;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		// Resetting to null is what lets Instantiate succeed again.
		public override void ClearInstance()
		{
			TypedNodeInstance = default;
		}

		// Seven argument inputs and one result output are added on top of the base counts.
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base sees index by reference first; a non-null answer means the index fell
			// within the base's own inputs.
			var result = base.GetInputInternal(ref index);
			if (result != null)
				return result;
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
					// On a miss the seven local inputs are subtracted, e.g. an incoming 9 leaves
					// as 2 with null, so a caller probing further sees the index relative to what
					// follows.
					index -= 7;
					return null;
			}
		}
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			var result = base.GetOutputInternal(ref index);
			if (result != null)
				return result;
			if (index == 0)
				return Result;
			// Same scheme as inputs with one local output: an incoming 0 returns Result, while 3
			// leaves as 2 with null.
			index -= 1;
			return null;
		}
		public override string NodeName => "Function Proxy";

		// The constructor does no setup; argument and result members are created in
		// InitializeSyncMembers.
		public SyncValueFunctionProxy_0060()
		{
		}
		protected override void InitializeSyncMembers()
		{
			// Base members are initialized before the local ones, matching their lower indices in
			// GetSyncMember.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Fixed member order: indices 0 to 4 are base members, 5 to 11 are Arg0 to Arg6 and 12 is
		// Result; any other index throws, and reordering would shift every index after the change.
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
				case 12: return Result;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		// Static factory that simply runs the parameterless constructor.
		public static SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}

	/// <summary>
	/// Eight-argument variant of the same node: matches the seven-argument class with an extra T7
	/// value-output input appended last.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	public class SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T7 : unmanaged
		where TResult : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeValueOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeObjectOutput<T5>> Arg5;
		public SyncRef<INodeObjectOutput<T6>> Arg6;
		// Arg7 is a value output, so T7 carries the unmanaged constraint while T5 and T6 still do
		// not.
		public SyncRef<INodeValueOutput<T7>> Arg7;
		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() 
		{
			// Same once-only guard as the seven-argument class: a held instance must be cleared
			// first.
			if (TypedNodeInstance != default)
				throw new InvalidOperationException("Node has already been instantiated");
			var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Only this exact eight-argument node type or a subclass binds; the seven-argument
			// node of the same name is a different type and throws.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
			{
				TypedNodeInstance = typed;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = default;
		}

		// Eight inputs now, so the miss path below subtracts 8 rather than 7.
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var result = base.GetInputInternal(ref index);
			if (result != null)
				return result;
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
					// Example: an incoming 10 leaves as 2 with null; an incoming 7 returns Arg7.
					index -= 8;
					return null;
			}
		}
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			var result = base.GetOutputInternal(ref index);
			if (result != null)
				return result;
			if (index == 0)
				return Result;
			index -= 1;
			return null;
		}
		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_0060()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Arg7 sits at index 12 and pushes Result to 13, so indices from 12 differ from the
		// seven-argument class.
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
				case 13: return Result;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_0060<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

	/// <summary>
	/// Seven-argument variant where the first argument T0 is also an object output, alongside T5
	/// and T6; T0 therefore drops the unmanaged constraint.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	public class SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
		where T1 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where TResult : unmanaged
	{
		// Arg0 references an object output here, unlike the _0060 classes where it is a value
		// output.
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeValueOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeObjectOutput<T5>> Arg5;
		public SyncRef<INodeObjectOutput<T6>> Arg6;
		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() 
		{
			// A second Instantiate without ClearInstance throws, keeping the first node recorded.
			if (TypedNodeInstance != default)
				throw new InvalidOperationException("Node has already been instantiated");
			var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Requires this exact _0061 node type or a subclass; a _0060 node with the same
			// generic arguments still throws.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult> typed)
			{
				TypedNodeInstance = typed;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = default;
		}

		// Seven local inputs again, so input positions match the seven-argument _0060 class even
		// though Arg0's output kind differs.
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var result = base.GetInputInternal(ref index);
			if (result != null)
				return result;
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
					// Example: an incoming 8 leaves as 1 with null.
					index -= 7;
					return null;
			}
		}
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			var result = base.GetOutputInternal(ref index);
			if (result != null)
				return result;
			if (index == 0)
				return Result;
			// With one local output, any index other than 0 drops by one before returning null.
			index -= 1;
			return null;
		}
		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_0061()
		{
		}
		protected override void InitializeSyncMembers()
		{
			// Base members first, so they occupy indices 0 to 4 below.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Same layout as the seven-argument _0060 class: Arg0 to Arg6 at 5 to 11, Result at 12,
		// anything else throws.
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
				case 12: return Result;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}

	/// <summary>
	/// Eight-argument variant with T0, T5 and T6 as object outputs and T1 to T4 plus T7 as value
	/// outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	public class SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
		where T1 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T7 : unmanaged
		where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeValueOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeObjectOutput<T5>> Arg5;
		public SyncRef<INodeObjectOutput<T6>> Arg6;
		// The appended eighth input, a value output like Arg1 to Arg4.
		public SyncRef<INodeValueOutput<T7>> Arg7;
		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() 
		{
			// The once-only guard holds here too: ClearInstance must run before another
			// Instantiate.
			if (TypedNodeInstance != default)
				throw new InvalidOperationException("Node has already been instantiated");
			var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Only this exact eight-argument _0061 node type or a subclass binds; every other node
			// throws ArgumentException.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
			{
				TypedNodeInstance = typed;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = default;
		}

		// Eight inputs, so the miss path subtracts 8.
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var result = base.GetInputInternal(ref index);
			if (result != null)
				return result;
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
					// Example: an incoming 11 leaves as 3 with null, while 0 to 7 return Arg0 to
					// Arg7.
					index -= 8;
					return null;
			}
		}
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			var result = base.GetOutputInternal(ref index);
			if (result != null)
				return result;
			// Result is the single local output at index 0.
			if (index == 0)
				return Result;
			index -= 1;
			return null;
		}
		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_0061()
		{
		}
		protected override void InitializeSyncMembers()
		{
			// Base members are set up before the eight arguments and the result.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Arg0 to Arg7 occupy 5 to 12 and Result 13; this order must stay in step with the field
		// list and InitializeSyncMembers.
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
				case 13: return Result;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		// Static factory that simply runs the parameterless constructor of this eight-argument
		// class.
		public static SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
