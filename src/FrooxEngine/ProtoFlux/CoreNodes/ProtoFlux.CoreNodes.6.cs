/*
 * Defines five generic data-model proxies, each standing in for one runtime function node in
 * SP.CoreNodes whose delegate has a fixed argument count. Each argument is an input that
 * references another node's output: arguments whose type parameter is constrained to unmanaged use
 * value-output references, and all others use object-output references. The single result is an
 * object output owned by the proxy. InitializeSyncMembers creates these members. Instantiate or
 * AssociateInstanceInternal then binds the runtime node, and ClearInstance unbinds it. The input
 * and output lookups number the proxy's own slots after those of the base class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ProtoFlux.Core;
using SP = FrooxEngine.ProtoFlux;

#pragma warning disable CS0169 // Field is never used
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxy for a six-argument function whose fourth argument, T3, is unmanaged; that argument is
	/// wired through a value-output reference, while the other five arguments and the result use
	/// object outputs, which is why only T3 carries the constraint.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T3 : unmanaged
	{
		// Holds a reference to another node's output, not a value, so the argument is only
		// supplied once this reference is linked.
		public SyncRef<SP.INodeObjectOutput<T0>> Arg0;
		public SyncRef<SP.INodeObjectOutput<T1>> Arg1;
		public SyncRef<SP.INodeObjectOutput<T2>> Arg2;
		public SyncRef<SP.INodeValueOutput<T3>> Arg3;
		public SyncRef<SP.INodeObjectOutput<T4>> Arg4;
		public SyncRef<SP.INodeObjectOutput<T5>> Arg5;
		// The only output, owned by this component rather than referenced; in sync-member order it
		// comes after every argument input.
		public SP.NodeObjectOutput<TResult> Result;
		// Must name the same node type that Instantiate constructs and AssociateInstanceInternal
		// accepts.
		public override Type NodeType => typeof(SP.CoreNodes.SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult>);

		// Null while no runtime node is bound; the private setter means only Instantiate,
		// AssociateInstanceInternal and ClearInstance change it.
		public SP.CoreNodes.SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult>? TypedNodeInstance
		{
			get;
			private set;
		}

		public override INode? NodeInstance => TypedNodeInstance;

		// Builds and binds a fresh runtime node, and refuses if one is already bound, so
		// ClearInstance has to run before a second call can succeed. The node stays bound even
		// when the `as N` cast yields null because N is not a type the node converts to.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var instance = new SP.CoreNodes.SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		// Binds a node made elsewhere; unlike Instantiate it replaces any current binding without
		// complaint, while a node of any other type throws and leaves the previous binding
		// untouched.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is SP.CoreNodes.SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(SP.CoreNodes.SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds the six argument inputs to the base's inputs; GetInputInternal must resolve exactly
		// this many extra indices.
		public override int NodeInputCount => base.NodeInputCount + 6;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Resolves a flat input index by letting the base class try first, relying on it to lower
		// index by its own input count when it returns null, as the default branch here does for
		// six. For example, if the base had two inputs, overall index 5 arrives here as 3 and
		// yields Arg3, while overall index 9 arrives as 7, becomes 1 and returns null.
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			ISyncRef? input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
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
				default:
					index -= 6;
					return null;
			}
		}

		// Same scheme for outputs: once the base's outputs are consumed, index 0 is Result, and
		// any larger index is lowered by one and gives null.
		protected override SP.INodeOutput? GetOutputInternal(ref int index)
		{
			SP.INodeOutput? output = base.GetOutputInternal(ref index);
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

		public override string? NodeName => "Function Proxy";

		// Base members are created before the proxy's own; each field's type must match its
		// declaration, so the unmanaged T3 gets a value-output reference here as well.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<SP.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<SP.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<SP.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<SP.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<SP.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<SP.INodeObjectOutput<T5>>();
			Result = new SP.NodeObjectOutput<TResult>();
		}

		// Fixed member order: 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next
		// and Method, 5 to 10 are Arg0 to Arg5, and 11 is Result. Inserting or reordering a member
		// shifts every later index, and any index outside 0 to 11 throws
		// ArgumentOutOfRangeException.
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

		// Only constructs the proxy; TypedNodeInstance stays unset here and is bound later through
		// Instantiate or AssociateInstanceInternal.
		public static SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}

	/// <summary>
	/// Seven-argument form: T3 and T6 are unmanaged and use value-output references, and every
	/// index range is one longer than in the six-argument proxy above.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T3 : unmanaged where T6 : unmanaged
	{
		public SyncRef<SP.INodeObjectOutput<T0>> Arg0;
		public SyncRef<SP.INodeObjectOutput<T1>> Arg1;
		public SyncRef<SP.INodeObjectOutput<T2>> Arg2;
		public SyncRef<SP.INodeValueOutput<T3>> Arg3;
		public SyncRef<SP.INodeObjectOutput<T4>> Arg4;
		public SyncRef<SP.INodeObjectOutput<T5>> Arg5;
		// Value-output reference because T6 is unmanaged; it is the last input, right after Arg5.
		public SyncRef<SP.INodeValueOutput<T6>> Arg6;
		public SP.NodeObjectOutput<TResult> Result;
		// The node type differs from the six-argument proxy only in arity, so each proxy binds
		// only to its own arity.
		public override Type NodeType => typeof(SP.CoreNodes.SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public SP.CoreNodes.SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance
		{
			get;
			private set;
		}

		public override INode? NodeInstance => TypedNodeInstance;

		// Same one-node rule as the other proxies: a second call throws until ClearInstance resets
		// the binding.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var instance = new SP.CoreNodes.SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is SP.CoreNodes.SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(SP.CoreNodes.SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven argument inputs on top of the base's, matching the seven cases below.
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// After the base consumes its inputs, local index 6 gives Arg6; local index 9 drops past
		// all seven cases, is lowered to 2 and returns null.
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			ISyncRef? input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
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
					index -= 7;
					return null;
			}
		}

		protected override SP.INodeOutput? GetOutputInternal(ref int index)
		{
			SP.INodeOutput? output = base.GetOutputInternal(ref index);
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

		public override string? NodeName => "Function Proxy";

		// Arg6 is created after Arg5 so that creation follows the declared input order.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<SP.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<SP.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<SP.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<SP.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<SP.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<SP.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<SP.INodeValueOutput<T6>>();
			Result = new SP.NodeObjectOutput<TResult>();
		}

		// Arg6 takes slot 11, which pushes Result to 12; any index above 12 throws.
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

		// Returns an unbound seven-argument proxy.
		public static SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}

	/// <summary>
	/// Eight-argument form: T3, T6 and T7 are unmanaged and use value-output references; all other
	/// arguments and the result use object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged
	{
		public SyncRef<SP.INodeObjectOutput<T0>> Arg0;
		public SyncRef<SP.INodeObjectOutput<T1>> Arg1;
		public SyncRef<SP.INodeObjectOutput<T2>> Arg2;
		public SyncRef<SP.INodeValueOutput<T3>> Arg3;
		public SyncRef<SP.INodeObjectOutput<T4>> Arg4;
		public SyncRef<SP.INodeObjectOutput<T5>> Arg5;
		public SyncRef<SP.INodeValueOutput<T6>> Arg6;
		// Last input; a value-output reference because T7 is unmanaged.
		public SyncRef<SP.INodeValueOutput<T7>> Arg7;
		public SP.NodeObjectOutput<TResult> Result;
		public override Type NodeType => typeof(SP.CoreNodes.SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public SP.CoreNodes.SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance
		{
			get;
			private set;
		}

		public override INode? NodeInstance => TypedNodeInstance;

		// Creates the eight-argument runtime node and binds it; a second call throws while it is
		// still bound.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var instance = new SP.CoreNodes.SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		// Accepts only the eight-argument node type; a node of another arity throws
		// ArgumentException.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is SP.CoreNodes.SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(SP.CoreNodes.SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight argument inputs plus the base's, matching the eight input cases.
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Local indices 0 to 7 map to Arg0 to Arg7; for example, local 10 is lowered by 8 to 2 and
		// returns null.
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			ISyncRef? input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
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

		// The one output comes after the base's outputs; any index beyond it is lowered by one.
		protected override SP.INodeOutput? GetOutputInternal(ref int index)
		{
			SP.INodeOutput? output = base.GetOutputInternal(ref index);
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

		public override string? NodeName => "Function Proxy";

		// Three value-output references are made here, for the unmanaged T3, T6 and T7, and
		// object-output references for the rest.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<SP.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<SP.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<SP.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<SP.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<SP.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<SP.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<SP.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<SP.INodeValueOutput<T7>>();
			Result = new SP.NodeObjectOutput<TResult>();
		}

		// With eight arguments at 5 to 12, Result sits at 13 and any higher index throws.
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

		// Returns an unbound eight-argument proxy.
		public static SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

	/// <summary>
	/// Six-argument proxy with the value and object split reversed: T0 to T2 are unmanaged and use
	/// value-output references, while T3 to T5 use object outputs. The index layout is the same as
	/// in the first six-argument proxy.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged
	{
		// The first three inputs read value outputs, so only nodes offering unmanaged value
		// outputs of the matching type can link here.
		public SyncRef<SP.INodeValueOutput<T0>> Arg0;
		public SyncRef<SP.INodeValueOutput<T1>> Arg1;
		public SyncRef<SP.INodeValueOutput<T2>> Arg2;
		public SyncRef<SP.INodeObjectOutput<T3>> Arg3;
		public SyncRef<SP.INodeObjectOutput<T4>> Arg4;
		public SyncRef<SP.INodeObjectOutput<T5>> Arg5;
		public SP.NodeObjectOutput<TResult> Result;
		// The node type is the _0038 node, not the _0037 node, even though arity and type
		// arguments can coincide.
		public override Type NodeType => typeof(SP.CoreNodes.SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult>);

		public SP.CoreNodes.SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult>? TypedNodeInstance
		{
			get;
			private set;
		}

		public override INode? NodeInstance => TypedNodeInstance;

		// Creates and binds the _0038 runtime node; it throws if a node is already bound.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var instance = new SP.CoreNodes.SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// A _0037 node with identical type arguments still fails this check, because the
			// runtime node types differ.
			if (node is SP.CoreNodes.SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(SP.CoreNodes.SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Six inputs, as in the first proxy; only the kinds of reference differ.
		public override int NodeInputCount => base.NodeInputCount + 6;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Local 0 to 5 map to Arg0 to Arg5, and larger indices are lowered by 6 and return null.
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			ISyncRef? input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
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
				default:
					index -= 6;
					return null;
			}
		}

		protected override SP.INodeOutput? GetOutputInternal(ref int index)
		{
			SP.INodeOutput? output = base.GetOutputInternal(ref index);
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

		public override string? NodeName => "Function Proxy";

		// Value-output references for Arg0 to Arg2 and object-output references for Arg3 to Arg5,
		// mirroring the declared constraints.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<SP.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<SP.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<SP.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<SP.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<SP.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<SP.INodeObjectOutput<T5>>();
			Result = new SP.NodeObjectOutput<TResult>();
		}

		// Same layout as the first six-argument proxy: inherited members at 0 to 4, arguments at 5
		// to 10 and Result at 11.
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

		// Returns an unbound proxy of this variant.
		public static SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}

	/// <summary>
	/// Seven-argument form of the previous variant: T0 to T2 and T6 are unmanaged, giving four
	/// value-output inputs and three object-output inputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T6 : unmanaged
	{
		public SyncRef<SP.INodeValueOutput<T0>> Arg0;
		public SyncRef<SP.INodeValueOutput<T1>> Arg1;
		public SyncRef<SP.INodeValueOutput<T2>> Arg2;
		public SyncRef<SP.INodeObjectOutput<T3>> Arg3;
		public SyncRef<SP.INodeObjectOutput<T4>> Arg4;
		public SyncRef<SP.INodeObjectOutput<T5>> Arg5;
		// Value-output reference because T6 is unmanaged; it is appended after the object-typed
		// Arg5.
		public SyncRef<SP.INodeValueOutput<T6>> Arg6;
		public SP.NodeObjectOutput<TResult> Result;
		public override Type NodeType => typeof(SP.CoreNodes.SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public SP.CoreNodes.SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance
		{
			get;
			private set;
		}

		public override INode? NodeInstance => TypedNodeInstance;

		// Binds a fresh node of this seven-argument type; ClearInstance must run before another
		// instance can be made.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var instance = new SP.CoreNodes.SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Rejects a node of any other type, including the seven-argument _0037 node, and keeps
			// the previous binding.
			if (node is SP.CoreNodes.SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(SP.CoreNodes.SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven inputs, matching the seven input cases.
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// After the base's inputs, local 6 yields Arg6; local 8 is lowered by 7 to 1 and returns
		// null.
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			ISyncRef? input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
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
					index -= 7;
					return null;
			}
		}

		// Result is the only output of its own; an index past it is lowered by one.
		protected override SP.INodeOutput? GetOutputInternal(ref int index)
		{
			SP.INodeOutput? output = base.GetOutputInternal(ref index);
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

		public override string? NodeName => "Function Proxy";

		// Arg6 is created last, after the three object-output references for Arg3 to Arg5.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<SP.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<SP.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<SP.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<SP.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<SP.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<SP.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<SP.INodeValueOutput<T6>>();
			Result = new SP.NodeObjectOutput<TResult>();
		}

		// Arguments fill 5 to 11 and Result sits at 12; any other index throws.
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

		// Returns an unbound proxy; the node is bound later through Instantiate or
		// AssociateInstanceInternal.
		public static SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
#pragma warning restore CS0169
