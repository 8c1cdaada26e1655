/*
 * Describes ProtoFlux function-proxy nodes of six to eight arguments with one object result, in a
 * form the synced data model can hold. Each class links its arguments through SyncRef fields that
 * point at other nodes' outputs: value outputs for type parameters constrained to unmanaged, and
 * object outputs for the others. A runtime node is created by Instantiate or attached by
 * AssociateInstanceInternal, held in TypedNodeInstance until ClearInstance, and Instantiate
 * refuses to run while one is held. Inputs and outputs are found by an index that passes through
 * the base class first and then through the local members, while GetSyncMember lists base and
 * local members in one fixed flat order. The _0031 and _0032 classes differ only in which argument
 * positions are value-typed.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

#pragma warning disable CS0109
#pragma warning disable CS8601
#pragma warning disable CS8600

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Six-argument proxy: Arg0, Arg4 and Arg5 link to object outputs, Arg1 to Arg3 link to value
	/// outputs because their types are unmanaged, and the result is an object output.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
		where T1 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
	{
		// Each ArgN links to another node's output that feeds parameter TN. The interface kind
		// must match the constraint on TN, so changing a constraint means changing both this
		// field's type and its creation in InitializeSyncMembers.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		// The only local output, carrying the function's return value. It is local output index 0
		// in GetOutputInternal and sync member 11.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		// Runtime node type for this proxy. Instantiate and AssociateInstanceInternal name the
		// same closed generic type, so all three must change together.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult>);

		// Runtime node bound to this proxy, or null when none is bound. Instantiate and
		// AssociateInstanceInternal set it, and ClearInstance resets it.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		// Untyped view of TypedNodeInstance, so it is null whenever no node is bound.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Stops a second runtime node from replacing one already bound. ClearInstance must run
			// first before a fresh node can be built.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult>();
			// Recorded before returning, so NodeInstance reads the same node the caller receives.
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Accepts only this exact closed generic runtime type. Any other node, or null, falls
			// through to the ArgumentException and leaves the current binding as it was.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult> typed)
			{
				TypedNodeInstance = typed;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			// Drops only the reference to the runtime node. The Arg links and Result remain, and
			// Instantiate may be called again afterwards.
			TypedNodeInstance = null;
		}

		// Adds six argument inputs after those the base declares. This count must match the number
		// of cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// The index is a running position shared along the class chain. The base resolves its own
		// inputs first, and when it returns null the index is read as relative to this class's six
		// inputs.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			// Example: a local index of 3 returns Arg3. A local index of 8 reaches the default
			// branch, becomes 2, and returns null so that a further override can continue the
			// lookup from 2.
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
					// Subtracting the six local inputs keeps the index relative for any further
					// override. Without it, a subclass would see positions shifted by six.
					index -= 6;
					return null;
			}
		}

		// Uses the same chaining as GetInputInternal, with one local output. Local index 0 is
		// Result, and local index 2 becomes 1 and returns null.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index -= 1;
			return null;
		}

		// Display name; every class in this file uses the same one.
		public override string NodeName => "Function Proxy";

		// Empty; the fields are assigned in InitializeSyncMembers, not here.
		public SyncObjectFunctionProxy_0031() {}

		protected override void InitializeSyncMembers()
		{
			// Base initialization runs first, then the local members in field order: Arg0 through
			// Arg5, then Result.
			base.InitializeSyncMembers();
			// Each SyncRef's interface must match its field declaration: value outputs for the
			// unmanaged T1 to T3, and object outputs for the rest.
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Flat member order: 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next
		// and Method. Indices 5 to 10 are Arg0 to Arg5, and 11 is Result. Any other index,
		// negatives included, throws ArgumentOutOfRangeException. Reordering these cases changes
		// which member each index names.
		public override ISyncMember GetSyncMember(int index)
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
					throw new ArgumentOutOfRangeException();
			}
		}

		// Static factory that returns a new proxy through the parameterless constructor. It
		// neither creates nor binds a runtime node.
		public static SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}

	/// <summary>
	/// Seven-argument form of the proxy above, with the same layout plus Arg6. Arg6 is a value
	/// input because T6 is unmanaged, so counts and member indices each grow by one.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
		where T1 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T6 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		// Value-output link because T6 is constrained to unmanaged; it is local input 6 and sync
		// member 11.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Same single-instance guard as the six-argument form; ClearInstance must run before
			// another Instantiate.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only this seven-argument runtime type is accepted. A six-argument node with matching
			// leading types still throws.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult> typed)
			{
				TypedNodeInstance = typed;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven local inputs, matching cases 0 to 6 below.
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			// Example: a local index of 6 returns Arg6. A local index of 9 becomes 2 and returns
			// null for the next override.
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

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			// Result stays at local output index 0, because the extra argument changes only the
			// input side.
			if (index == 0)
			{
				return Result;
			}
			index -= 1;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_0031() {}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			// Created as a value-output link to match the unmanaged constraint on T6.
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Indices 0 to 4 are inherited, 5 to 11 are Arg0 to Arg6, and Result moves to 12. Index 13
		// and above throws.
		public override ISyncMember GetSyncMember(int index)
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
					throw new ArgumentOutOfRangeException();
			}
		}

		// Returns an unbound proxy; a runtime node comes later from Instantiate or
		// AssociateInstanceInternal.
		public static SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}

	/// <summary>
	/// Eight-argument form: Arg6 and Arg7 are value inputs because T6 and T7 are unmanaged, and the
	/// rest follow the six-argument layout.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
		where T1 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T6 : unmanaged
		where T7 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		// Value-output link for the unmanaged T7; it is local input 7 and sync member 12.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Binding requires the eight-argument runtime type with these exact type arguments;
			// otherwise it throws and keeps the previous binding.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
			{
				TypedNodeInstance = typed;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight local inputs, one per case 0 to 7 below.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			// Example: a local index of 7 returns Arg7. A local index of 8 becomes 0 and returns
			// null, handing position 0 to any further override.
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
					// Removes all eight local inputs from the running index.
					index -= 8;
					return null;
			}
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index -= 1;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_0031() {}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			// Arg7 is created after Arg6, matching the field order and the GetSyncMember order.
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Indices 0 to 4 are inherited, 5 to 12 are Arg0 to Arg7, and 13 is Result. Any other
		// index throws.
		public override ISyncMember GetSyncMember(int index)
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
					throw new ArgumentOutOfRangeException();
			}
		}

		public static SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

	/// <summary>
	/// Six-argument proxy with a different typing: Arg0, Arg2 and Arg3 link to value outputs for
	/// their unmanaged types, while Arg1, Arg4 and Arg5 link to object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
		where T0 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
	{
		// Arg0 is a value link here, unlike the _0031 forms, because T0 rather than T1 carries the
		// unmanaged constraint.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Guard against building a second runtime node while one is bound.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult> typed)
			{
				TypedNodeInstance = typed;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Six local inputs, as in the six-argument _0031 form; only the link kinds differ.
		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			// Example: a local index of 1 returns Arg1, an object link in this class. A local
			// index of 6 becomes 0 and returns null.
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

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index -= 1;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_0032() {}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Creation order and link kinds must follow the field declarations: value for T0, T2
			// and T3, and object for T1, T4 and T5.
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Same flat order as the six-argument _0031 form: 0 to 4 inherited, 5 to 10 Arg0 to Arg5,
		// and 11 Result. Any other index throws.
		public override ISyncMember GetSyncMember(int index)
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
					throw new ArgumentOutOfRangeException();
			}
		}

		// Factory for an unbound proxy; no runtime node exists until Instantiate or
		// AssociateInstanceInternal runs.
		public static SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}

	/// <summary>
	/// Seven-argument form of the _0032 layout, adding Arg6 as a value input for the unmanaged T6.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
		where T0 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T6 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		// Value-output link for the unmanaged T6; it is local input 6 and sync member 11.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		// Must name the same runtime type as TypedNodeInstance, Instantiate and
		// AssociateInstanceInternal.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult> typed)
			{
				TypedNodeInstance = typed;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven local inputs, matching cases 0 to 6 below.
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			// Example: a local index of 6 returns Arg6. A local index of 7 becomes 0 and returns
			// null.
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

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index -= 1;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_0032() {}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			// Created as a value-output link because T6 is unmanaged.
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Indices 0 to 4 are inherited, 5 to 11 are Arg0 to Arg6, and 12 is Result. Index 13 and
		// above throws.
		public override ISyncMember GetSyncMember(int index)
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
					throw new ArgumentOutOfRangeException();
			}
		}

		// Returns a new unbound seven-argument proxy through the parameterless constructor.
		public static SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
