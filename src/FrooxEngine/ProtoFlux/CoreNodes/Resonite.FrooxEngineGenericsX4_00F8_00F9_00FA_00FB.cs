/*
 * Declares four data-model node classes. Each wraps a runtime function-proxy node that takes eight
 * arguments and produces one result. The classes differ only in which of the first three arguments
 * come from value outputs (unmanaged types) and which come from object outputs. Each class holds
 * at most one runtime node in TypedNodeInstance: Instantiate creates it, AssociateInstanceInternal
 * binds an existing one, and ClearInstance drops it so Instantiate may run again. Input and output
 * lookups first let the base class resolve its own slots through a shared ref index, then map the
 * remainder onto Arg0 to Arg7 and Result.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using Elements.Assets;
using Renderite.Shared;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Variant whose first three arguments T0, T1 and T2 are constrained to unmanaged types and
	/// read from value outputs, while T3 to T7 and the result use object outputs; the rest of its
	/// body matches the three classes below.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group) 3)]
	[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
	public class SyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged
	{
		// Arg0 to Arg2 reference value outputs, which is why their type parameters carry the
		// unmanaged constraint in the class declaration.
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		// Arg3 to Arg7 reference object outputs and put no constraint on their types.
		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		// The single output, counted by NodeOutputCount and returned by GetOutputInternal at local
		// index 0.
		public NodeObjectOutput<TResult> Result;

		// The runtime node this component drives. It is null until Instantiate or
		// AssociateInstanceInternal sets it, and null again after ClearInstance; the private
		// setter limits changes to those three methods.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		// Names the runtime node type that Instantiate constructs and AssociateInstanceInternal
		// accepts; it shares this class's name and type arguments but lives in the global
		// FrooxEngine.ProtoFlux.CoreNodes namespace.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node only when none is held; a second call without ClearInstance in
		// between throws. The node is stored before it is returned, so if N is not a type the node
		// converts to, the as cast yields null while the node stays stored.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> @this = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = @this;
			return @this as N;
		}

		// Binds an already existing runtime node instead of making one; unlike Instantiate it does
		// not check for a current instance, so it replaces any node already held.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			// Any other node type, including null, ends here and leaves the previously held
			// instance unchanged.
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		// Drops only the reference; nothing is done to the runtime node itself, and Instantiate is
		// allowed to run again afterwards.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight argument inputs on top of the base count, which must stay equal to the number of
		// cases GetInputInternal handles; the output count below adds Result the same way.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Resolves a flattened input index: the base class gets the first chance, and the switch
		// treats the index it leaves behind through the ref parameter as relative to Arg0.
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
				// Past the last argument, the index is reduced by this class's eight inputs and
				// null is returned, so a caller walking further continues from the remainder; a
				// remaining index of 9, for example, comes back as 1.
				index -= 8;
				return null;
			}
		}

		// Same scheme as GetInputInternal with a single local slot: local index 0 is Result, and
		// anything beyond it is reduced by one, so 3 comes back as 2.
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

		// Display name; all four variants in this file return the same text.
		public override string NodeName => "Function Proxy";

		public SyncObjectFunctionProxy_00F8()
		{
		}

		// Base members are created first, then each argument reference and the output. Until this
		// runs, these fields are null and GetSyncMember would hand out nulls for indices 5 to 13.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// Fixed index order of synchronized members: 0 to 4 are the base members persistent,
		// updateOrder, EnabledField, Next and Method, 5 to 12 are Arg0 to Arg7, and 13 is Result.
		// Inserting or reordering a member shifts every later index, and any index outside 0 to 13
		// throws.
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

		// Static factory returning a fresh component with no runtime node attached; it does the
		// same as the parameterless constructor.
		public static SyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Variant where T0 is unconstrained and read from an object output while T1 and T2 stay
	/// unmanaged value inputs; otherwise identical to the class above, including the member order
	/// used by GetSyncMember.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group) 3)]
	[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
	public class SyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged
	{
		// Arg0 is the one argument that differs from the previous variant: an object output
		// instead of a value output.
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		public NodeObjectOutput<TResult> Result;

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Same creation rule as above: throws while a runtime node is held.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> @this = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = @this;
			return @this as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Argument order on the node's inputs follows Arg0 to Arg7 regardless of which ones are
		// value or object inputs.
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

		public SyncObjectFunctionProxy_00F9()
		{
		}

		// Arg0 is built as an object-output reference here, matching its field type; the rest of
		// the construction order is the same as in the other variants.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// Index layout 0 to 13 as in the first variant; Arg0 at index 5 now holds an object-output
		// reference.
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

		public static SyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Variant with T0 and T2 as unmanaged value inputs and T1 as an object input, so value and
	/// object inputs alternate in the first three slots.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group) 3)]
	[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
	public class SyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;

		// Object-output reference for the second argument, the only one of the first three without
		// the unmanaged constraint.
		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		public NodeObjectOutput<TResult> Result;

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> @this = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = @this;
			return @this as N;
		}

		// Rejects a runtime node of any other variant even when its type arguments are the same,
		// since the type test names this exact class.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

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
				// Arg7 is the last local input; indices from 8 upward fall through to the default
				// branch.
				return Arg7;
			default:
				index -= 8;
				return null;
			}
		}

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

		public SyncObjectFunctionProxy_00FA()
		{
		}

		// Creation order mirrors the field order, with Arg1 built as an object-output reference.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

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

		public static SyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Variant with only T2 constrained to unmanaged; T0, T1 and T3 to T7 come from object outputs,
	/// making it the variant with the fewest value inputs in this file.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group) 3)]
	[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
	public class SyncObjectFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		// Sole value-output argument of this variant.
		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		public NodeObjectOutput<TResult> Result;

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Throws InvalidOperationException if a runtime node is already held, whether it came from
		// a previous Instantiate or from AssociateInstanceInternal.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> @this = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = @this;
			return @this as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		// After clearing, NodeInstance reports null until a node is created or associated again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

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
				// Remainder example: a leftover index of 8 returns null and leaves 0, meaning the
				// first position after this class's inputs.
				index -= 8;
				return null;
			}
		}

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

		public SyncObjectFunctionProxy_00FB()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// Same 0 to 13 layout as the other variants; keep this switch, InitializeSyncMembers and
		// the field declarations in step when editing.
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

		// Factory counterpart of the parameterless constructor for this variant.
		public static SyncObjectFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
