/*
 * Four generic proxy components, each standing for a ProtoFlux node that takes eight arguments and
 * returns one unmanaged result, typed as a Func over those nine parameters. The four classes
 * differ only in how each argument is wired. An argument whose type parameter is constrained to
 * unmanaged is read from a value output, and any other argument is read from an object output.
 * Each proxy holds one typed node instance, which Instantiate or AssociateInstanceInternal sets
 * and ClearInstance drops. Inputs and outputs are found by index in layers: the base class answers
 * first, and the class resolves whatever index remains.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxy whose arguments 0, 1, 2, 4 and 6 and whose result are unmanaged and come from value
	/// outputs, while arguments 3, 5 and 7 are unconstrained and come from object outputs.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class SyncValueFunctionProxy_00A8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		/// <summary>
		/// A value output because T0 is unmanaged in this class, whereas the 00A9 and 00AB variants
		/// take argument 0 from an object output.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		/// <summary>
		/// T3 has no constraint in any of the four classes, so argument 3 is wired to an object
		/// output in each of them, as are arguments 5 and 7.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		/// <summary>
		/// The single output carrying the function's return value; TResult is unmanaged in every
		/// variant, so it is always a value output.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		/// <summary>
		/// The node type this proxy represents, a class of the same name in the
		/// FrooxEngine.ProtoFlux.CoreNodes namespace rather than in this class's namespace.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		/// <summary>
		/// The node paired with this proxy. It is null before Instantiate or
		/// AssociateInstanceInternal runs and after ClearInstance, and only this class can assign
		/// it.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		/// <summary>
		/// Untyped view of TypedNodeInstance for callers that only know INode.
		/// </summary>
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates and stores a fresh node, and throws if one is already held, so a proxy never
		/// owns two nodes at once. The node is stored before the cast, so if N is not a type it
		/// converts to, the caller gets null while TypedNodeInstance stays set.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = result;
			return result as N;
		}

		/// <summary>
		/// Binds an existing node instead of creating one. A node of any other type, or null, fails
		/// the pattern match and raises ArgumentException naming the expected type.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}

		/// <summary>
		/// Drops the pairing so that Instantiate may run again without throwing.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Adds the eight argument inputs after those the base class declares; this count must
		/// match the eight local cases in GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// One extra output, Result, on top of the base outputs; it must match the single local
		/// case in GetOutputInternal.
		/// </summary>
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Resolves an input slot by index. The base class gets the first pick using the same ref
		/// index, and only if it returns null is the index read as local, with 0 to 7 mapping to
		/// Arg0 to Arg7.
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
				// The index is beyond this class's slots. Subtracting eight lets a later lookup
				// continue counting from zero; for example, a local index of 10 leaves 2 and
				// returns null.
				index -= 8;
				return null;
			}
		}

		/// <summary>
		/// Uses the same layering as GetInputInternal, but with a single local slot, where 0 is
		/// Result.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			switch (index)
			{
			case 0:
				return Result;
			default:
				// Any other local index is shifted down by one before returning null, so a local 3
				// leaves 2 for the next lookup.
				index--;
				return null;
			}
		}

		/// <summary>
		/// All four variants share this display name, so they can only be told apart by type.
		/// </summary>
		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_00A8()
		{
		}

		/// <summary>
		/// Base members are created first, then the eight argument references and the result
		/// output. Each constructed type must agree with its field declaration above.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Flat index over all synchronized members. Slots 0 to 4 are the inherited persistent,
		/// updateOrder, EnabledField, Next and Method, slots 5 to 12 are Arg0 to Arg7, and slot 13
		/// is Result. Any other index throws ArgumentOutOfRangeException, so a new member needs its
		/// own case here.
		/// </summary>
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

		/// <summary>
		/// Static factory that returns a new proxy through the parameterless constructor.
		/// </summary>
		public static SyncValueFunctionProxy_00A8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_00A8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Same as SyncValueFunctionProxy_00A8, except that T0 has no constraint, so argument 0 is
	/// taken from an object output.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class SyncValueFunctionProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		/// <summary>
		/// An object output because T0 is unconstrained in this class.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		/// <summary>
		/// Points at the same-named node class in the FrooxEngine.ProtoFlux.CoreNodes namespace.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Refuses to create a node while one is held; call ClearInstance first to replace it.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = result;
			return result as N;
		}

		/// <summary>
		/// Accepts only a node of exactly this generic variant; anything else, including null,
		/// throws ArgumentException.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Adds eight inputs to the base count, one for each argument.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// The base lookup runs first. Local indices 0 to 7 map to Arg0 to Arg7, and any larger
		/// index is reduced by eight before returning null; for example, a local 9 becomes 1.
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
		/// Local index 0 is Result; any other index is decremented and null is returned.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			switch (index)
			{
			case 0:
				return Result;
			default:
				index--;
				return null;
			}
		}

		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_00A9()
		{
		}

		/// <summary>
		/// Arg0 is built as an object-output reference here, matching its declaration; the
		/// remaining members follow the same pattern as in the other variants.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// The same fourteen-slot layout as the other variants: inherited members at 0 to 4,
		/// arguments at 5 to 12 and Result at 13.
		/// </summary>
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

		/// <summary>
		/// Static factory equivalent to calling the parameterless constructor.
		/// </summary>
		public static SyncValueFunctionProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_00A9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Variant in which T0 is unmanaged but T1 is not, so value and object outputs alternate across
	/// all eight arguments, starting with a value output for argument 0.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class SyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		/// <summary>
		/// An object output because T1 carries no unmanaged constraint in this class.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		/// <summary>
		/// Identifies the node type that Instantiate creates and AssociateInstanceInternal accepts.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws InvalidOperationException if a node is already held; otherwise creates and stores
		/// one before the cast to N.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = result;
			return result as N;
		}

		/// <summary>
		/// A mismatched node type raises ArgumentException and leaves any previously held instance
		/// untouched.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}

		/// <summary>
		/// Resets TypedNodeInstance to null, which also makes NodeInstance null.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Delegates to the base first; the eight local cases follow argument order, and the
		/// default case subtracts eight so the caller can keep counting.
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
		/// A single local output, Result, at index 0.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			switch (index)
			{
			case 0:
				return Result;
			default:
				index--;
				return null;
			}
		}

		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_00AA()
		{
		}

		/// <summary>
		/// Arg1 is created as an object-output reference to match its declaration; calling the base
		/// first keeps the inherited members set up before these fields.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Index 6 is Arg1 here, as in every variant, since the slot order follows argument order
		/// regardless of wiring type.
		/// </summary>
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

		/// <summary>
		/// Static factory returning a new instance.
		/// </summary>
		public static SyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_00AA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Variant in which neither T0 nor T1 is constrained, so both come from object outputs; from
	/// argument 2 on, value and object outputs alternate as in the other classes.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class SyncValueFunctionProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		/// <summary>
		/// An object output because T0 is unconstrained here.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		/// <summary>
		/// An object output because T1 is unconstrained here.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Once a node is held, a second call throws until ClearInstance has run.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = result;
			return result as N;
		}

		/// <summary>
		/// Pairs the proxy with an existing node of exactly this variant's type; any other type
		/// throws ArgumentException.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// The base class consumes its own slots first. Local 0 to 7 return Arg0 to Arg7, and
		/// anything beyond has eight subtracted; for example, 12 becomes 4.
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
		/// Local 0 returns Result; a higher index is decremented by one and null is returned.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			switch (index)
			{
			case 0:
				return Result;
			default:
				index--;
				return null;
			}
		}

		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_00AB()
		{
		}

		/// <summary>
		/// Arg0 and Arg1 are built as object-output references, and the remaining arguments follow
		/// the shared alternating pattern.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Result sits at slot 13 after the eight arguments; any index outside 0 to 13 throws.
		/// </summary>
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

		/// <summary>
		/// Static factory that creates the proxy without a node instance; Instantiate or
		/// AssociateInstanceInternal must pair one later.
		/// </summary>
		public static SyncValueFunctionProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
