/*
 * Four generic proxy classes describe "Function Proxy" nodes whose method is a Func delegate
 * taking six, seven or eight arguments and returning an unmanaged TResult. Each proxy holds one
 * synced reference per argument, pointing at another node's output, plus a value output for the
 * result. Arguments whose type parameter is constrained to unmanaged are wired to value outputs,
 * and the rest to object outputs. A proxy holds at most one typed runtime node, created by
 * Instantiate or adopted by AssociateInstanceInternal, until ClearInstance resets it. It maps flat
 * input, output and sync-member indices onto its own fields after the base class has taken its
 * share.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Eight-argument variant in which T0, T6, T7 and the result are unmanaged, so those arguments
	/// read from value outputs and arguments one to five read from object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncValueFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		// Source for the first argument; it is a value output because of T0's unmanaged
		// constraint.
		public SyncRef<INodeValueOutput<T0>> Arg0;

		// Arg1 to Arg5 reference object outputs because T1 to T5 carry no constraint.
		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		// Arg6 and Arg7 return to value outputs, matching the unmanaged constraints on T6 and T7.
		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeValueOutput<T7>> Arg7;

		// The node's single output; TResult is unmanaged, so it is a value output.
		public NodeValueOutput<TResult> Result;

		// Type of the runtime node this proxy stands for, which is the same-named class in
		// FrooxEngine.ProtoFlux.CoreNodes and not this class.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		// Runtime node bound to this proxy; it is null before Instantiate or
		// AssociateInstanceInternal and after ClearInstance.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		// Exposes the same instance through the untyped interface, so it is null whenever
		// TypedNodeInstance is.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Builds a fresh runtime node and records it; the cast to N yields null when N is not a
		// base of the node type, although the node is still stored.
		public override N Instantiate<N>()
		{
			// A second call without ClearInstance throws rather than replacing the bound node.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		// Binds an already existing node instead of creating one; unlike Instantiate, it
		// overwrites any node bound earlier.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
			// A null node, or one of another type including another type-argument list, fails the
			// as-cast and ends in the ArgumentException below.
			if (typedNode != null)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		// Drops the binding so that Instantiate may be called again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds eight inputs on top of the inherited ones; this count must match the eight cases in
		// GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// The index is passed by ref so base.GetInputInternal can consult it first; once base
		// returns null, the remaining value is read as a position among Arg0 to Arg7.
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
			// Past the last argument, the index is shifted down by this class's eight inputs, so a
			// caller sees it relative to whatever comes next. For example, 10 leaves as 2 with a
			// null result.
			default:
				index -= 8;
				return null;
			}
		}

		// Outputs follow the same scheme: after the base outputs, local index 0 is Result, and any
		// other value is shifted down by one and yields null.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_003E()
		{
		}

		// Runs the base setup first, then creates every field; until this runs, the Arg fields and
		// Result are null.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Flat index over all sync members: 0 to 4 are the inherited persistent, updateOrder,
		// EnabledField, Next and Method, then Arg0 to Arg7 sit at 5 to 12 and Result at 13.
		// Reordering these cases changes which member an index refers to.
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
			// Any index below 0 or above 13 throws.
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Static factory that only calls the empty constructor; the fields are set only by
		// InitializeSyncMembers.
		public static SyncValueFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

	/// <summary>
	/// Six-argument variant with no constraint on T0 to T5, so every argument comes from an object
	/// output; only TResult must be unmanaged.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where TResult : unmanaged
	{
		// Each ArgN references the object output feeding parameter N of the Func.
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		// Value output carrying the Func's unmanaged return value.
		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Follows the same single-creation rule as the other proxies and throws if a node is
		// already bound.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		// Accepts only the SyncValueFunctionProxy_003F node with these exact seven type arguments;
		// anything else throws ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult>;
			if (typedNode != null)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds six inputs, one for each of cases 0 to 5 in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 6;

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
			// An index of 6 or beyond leaves reduced by six; for example, 9 returns null with the
			// index set to 3.
			default:
				index -= 6;
				return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_003F()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Layout here is 0 to 4 for inherited members, Arg0 to Arg5 at 5 to 10 and Result at 11;
		// indices outside 0 to 11 throw.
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

		// Factory through the empty constructor, as in the other proxies.
		public static SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}

	/// <summary>
	/// Seven-argument variant: T0 to T5 are unconstrained and read through object outputs, while T6
	/// is unmanaged and read through a value output, and TResult is unmanaged.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T6 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		// The only argument wired to a value output in this variant.
		public SyncRef<INodeValueOutput<T6>> Arg6;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Throws when a node is already bound; ClearInstance must run first before a new one can
		// be created.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		// Overwrites any existing binding when the node has this exact eight-type-argument type,
		// and throws otherwise.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult>;
			if (typedNode != null)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven inputs, matching cases 0 to 6 in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 7;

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
			// From 7 upward, the index is lowered by seven before returning null, so 7 becomes 0
			// for the next consumer.
			default:
				index -= 7;
				return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return Result;
			}
			// Output index 0 after the base outputs is Result; any other index drops by one.
			index--;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_003F()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}

		// 0 to 4 are inherited, Arg0 to Arg6 sit at 5 to 11 and Result at 12; anything else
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
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}

	/// <summary>
	/// Eight-argument variant shaped like SyncValueFunctionProxy_003E, except that T0 is
	/// unconstrained, so Arg0 reads an object output while Arg6 and Arg7 use value outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		// Unlike in the SyncValueFunctionProxy_003E variant, Arg0 is an object output here.
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		// Value outputs serve the two unmanaged-constrained arguments.
		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeValueOutput<T7>> Arg7;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates and binds the runtime node once; repeated calls throw until ClearInstance runs.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		// Binding fails with ArgumentException for a null node or a node of any other type.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
			if (typedNode != null)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		// Resets the binding, so NodeInstance reads null afterwards.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight inputs, as many as the cases 0 to 7 in GetInputInternal.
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
			// An index of 8 or above is lowered by eight, so 12 leaves as 4 with a null result.
			default:
				index -= 8;
				return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Function Proxy";

		public SyncValueFunctionProxy_003F()
		{
		}

		// Base members are set up first, then the eight argument references and the result output,
		// in declaration order.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Same layout as the SyncValueFunctionProxy_003E variant: 0 to 4 inherited, Arg0 to Arg7
		// at 5 to 12 and Result at 13, otherwise ArgumentOutOfRangeException.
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

		// Plain factory over the empty constructor.
		public static SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
