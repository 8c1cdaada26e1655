/*
 * Defines four editor-side proxy components. Each proxy pairs a synchronized data-model object
 * with one runtime node of the same simple name in the global FrooxEngine.ProtoFlux.CoreNodes
 * namespace, which is why every reference to the runtime node goes through global::. Each proxy
 * has one synchronized reference per argument of its Func signature plus a single Result output. A
 * reference targets a value output when its generic parameter is constrained to unmanaged and an
 * object output otherwise. The runtime node is created once through Instantiate or bound through
 * AssociateInstanceInternal, held in TypedNodeInstance, and dropped by ClearInstance. Input,
 * output and sync-member lookups let the base class answer first, then map the remaining index
 * onto this class's own fields in declaration order.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
#pragma warning disable CS0108
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven-argument proxy whose first, second and fourth arguments are unmanaged and therefore
	/// read from value outputs, while the other four arguments read from object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged
	{
		// Reference to another node's value output that supplies the first argument; its kind
		// matches the unmanaged constraint on T0, and the same rule picks value versus object for
		// every ArgN below.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		// Single output carrying the function's return value; it is an object output because
		// TResult has no unmanaged constraint.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		// Names the runtime node type this proxy stands for, which is the global CoreNodes class
		// and not this proxy, even though both share the name and type parameters.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult>);
		// Holds the runtime node once it is created or associated, and is null before that and
		// after ClearInstance; NodeInstance exposes the same object untyped.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
		public override INode? NodeInstance => TypedNodeInstance;
		// Creates the runtime node at most once per proxy, so a second call without ClearInstance
		// in between throws. The new node is stored before returning, and the as-cast yields null
		// rather than throwing when N is not a type the node can be treated as, although the node
		// stays stored.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}
		// Binds an already existing runtime node instead of creating one. Unlike Instantiate, it
		// overwrites any node already held. A node of another type, or a null node, fails the type
		// test and throws ArgumentException, leaving TypedNodeInstance unchanged.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}
		// Forgets the runtime node so that Instantiate may be called again.
		public override void ClearInstance() => TypedNodeInstance = null;
		// Seven inputs on top of the base class's, one per Arg field, and one output for Result;
		// these counts must stay in step with the branches in GetInputInternal and
		// GetOutputInternal.
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		// Resolves an input index by letting the base class claim its indices first. When the base
		// returns null, the index is treated as local, so 0 through 6 map to Arg0 through Arg6;
		// for example, a local index of 4 returns Arg4.
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is { } value) return value;
			if (index == 0) return Arg0;
			if (index == 1) return Arg1;
			if (index == 2) return Arg2;
			if (index == 3) return Arg3;
			if (index == 4) return Arg4;
			if (index == 5) return Arg5;
			if (index == 6) return Arg6;
			// With no local match, the index is reduced by this class's seven inputs before
			// returning null, so a caller passing it by reference sees how far past these inputs
			// it pointed; a local 9 leaves 2.
			index -= 7;

			return null;
		}
		// Same scheme as the inputs with a single slot: local 0 is Result, and anything else is
		// reduced by one and yields null.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is { } value) return value;
			if (index == 0) return Result;
			index -= 1;

			return null;
		}
		public override string NodeName => "Function Proxy";
		// Base members are initialized first, then each argument reference and the Result output
		// are created here rather than at their declarations.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}
		// Maps a flat sync-member index to a member. Indices 0 to 4 are the inherited persistent,
		// updateOrder, EnabledField, Next and Method members, 5 to 11 are Arg0 to Arg6, and 12 is
		// Result, giving thirteen members; any other index throws ArgumentOutOfRangeException.
		// Inserting or reordering a field means renumbering every case after it.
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
		// Static factory returning a new proxy; it creates no runtime node, which still needs
		// Instantiate or AssociateInstanceInternal.
		public static SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult> __New() {
			return new SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
#pragma warning restore CS0108
}
#pragma warning disable CS0108
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Eight-argument form of the class above, with the same name and an extra type parameter; T7
	/// is also unmanaged, so Arg7 reads from a value output alongside Arg0, Arg1 and Arg3.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T7 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		// Extra eighth argument, read from a value output because of T7's unmanaged constraint.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
		public override INode? NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// Same single-creation rule as the seven-argument form: ClearInstance must run before
			// a second Instantiate.
			if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
		public override void ClearInstance() => TypedNodeInstance = null;
		// Eight inputs now, so the local input range is 0 to 7 and the reduction on a miss is
		// eight.
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is { } value) return value;
			if (index == 0) return Arg0;
			if (index == 1) return Arg1;
			if (index == 2) return Arg2;
			if (index == 3) return Arg3;
			if (index == 4) return Arg4;
			if (index == 5) return Arg5;
			if (index == 6) return Arg6;
			if (index == 7) return Arg7;
			// A local 10 leaves 2 after this reduction; the output side still reduces by one,
			// since Result is the only local output.
			index -= 8;

			return null;
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is { } value) return value;
			if (index == 0) return Result;
			index -= 1;

			return null;
		}
		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}
		// Same layout as the seven-argument form, except that Arg7 at 12 pushes Result to 13, for
		// fourteen members in all.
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
		// Factory for the eight-argument proxy; as with the other forms, the runtime node is
		// created separately.
		public static SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {
			return new SyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
#pragma warning restore CS0108
}
#pragma warning disable CS0108
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven-argument proxy that differs from the matching _0074 form only in its first argument:
	/// T0 is unconstrained here, so Arg0 reads from an object output and only T1 and T3 use value
	/// outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T3 : unmanaged
	{
		// Object-output reference for the first argument, matching the absence of an unmanaged
		// constraint on T0.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
		public override INode? NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			// Binds only a node that is this runtime type or derives from it; a node of the _0074
			// form with the same type arguments fails the test and throws.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}
		public override void ClearInstance() => TypedNodeInstance = null;
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is { } value) return value;
			// The index mapping is unchanged from _0074 even though Arg0's output kind differs;
			// the kind affects which outputs the reference may target, not its position.
			if (index == 0) return Arg0;
			if (index == 1) return Arg1;
			if (index == 2) return Arg2;
			if (index == 3) return Arg3;
			if (index == 4) return Arg4;
			if (index == 5) return Arg5;
			if (index == 6) return Arg6;
			index -= 7;

			return null;
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is { } value) return value;
			if (index == 0) return Result;
			index -= 1;

			return null;
		}
		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Arg0 is created as an object-output reference, the one line where this
			// initialization differs from the seven-argument _0074 form.
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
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
			// Method, the inherited member at index 4, precedes the arguments in every form, so
			// argument numbering starts at 5 regardless of arity.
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
		// Factory for the seven-argument _0075 proxy.
		public static SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult> __New() {
			return new SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
#pragma warning restore CS0108
}
#pragma warning disable CS0108
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Eight-argument _0075 form: Arg0 uses an object output as in its seven-argument sibling, and
	/// an added unmanaged T7 is read through a value output.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T3 : unmanaged where T7 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		// Eighth argument on a value output; the unmanaged parameters in this form are T1, T3 and
		// T7.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
		public override INode? NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
			// The runtime node built here is the global CoreNodes class with all nine type
			// arguments, so the stored node's type matches what NodeType reports.
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
		public override void ClearInstance() => TypedNodeInstance = null;
		// Eight inputs and one output beyond the base class, matching Arg0 to Arg7 and Result.
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is { } value) return value;
			if (index == 0) return Arg0;
			if (index == 1) return Arg1;
			if (index == 2) return Arg2;
			if (index == 3) return Arg3;
			if (index == 4) return Arg4;
			if (index == 5) return Arg5;
			if (index == 6) return Arg6;
			// Last local input; a local 8 or above falls through, is reduced by eight, and returns
			// null.
			if (index == 7) return Arg7;
			index -= 8;

			return null;
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is { } value) return value;
			// Result is the only local output, so a local index of 0 returns it, while a local 3
			// returns null with the index left at 2.
			if (index == 0) return Result;
			index -= 1;

			return null;
		}
		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			// Arg7 is created after Arg6 and before Result, the same order that the sync-member
			// indices use.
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
			// Result sits at 13, the last valid index; 14 or any negative index reaches the
			// default case and throws.
			case 13: return Result;
			default: throw new ArgumentOutOfRangeException();
			}
		}
		// Factory for the eight-argument _0075 proxy, returning a proxy with no runtime node yet.
		public static SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {
			return new SyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
#pragma warning restore CS0108
}
