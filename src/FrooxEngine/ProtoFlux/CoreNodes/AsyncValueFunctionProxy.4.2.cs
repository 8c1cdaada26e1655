/*
 * Wraps five generic runtime "Async Function Proxy" nodes as data-model components, one class per
 * argument layout. Two layouts take seven or eight arguments with the third read from an object
 * output. The other three take three, four or five arguments with the first and third read from
 * object outputs. Each class references one upstream output per argument and owns one value output
 * for the function's result. It creates or adopts the matching runtime node and keeps it in
 * TypedNodeInstance until ClearInstance. Inputs, outputs and sync members are addressed by flat
 * indices that start after the members inherited from DataModelAsyncMethodProxy, so every index
 * table must stay in step with field order.
 */
#pragma warning disable CS0612
#pragma warning disable CS0618
#pragma warning disable CS1591
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Wraps a runtime node for a seven-argument Func returning Task&lt;TResult&gt;. Every type
	/// parameter except T2 carries the unmanaged constraint, which matches their value-output
	/// slots; T2 is unconstrained and is read through an object output. The runtime node type has
	/// the same simple name but lives in FrooxEngine.ProtoFlux.CoreNodes, not in this namespace.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		// Reference to the upstream output that supplies the first argument; Arg1 to Arg6 follow
		// in the parameter order of the wrapped Func.
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		// Object output rather than value output, since T2 is not constrained to unmanaged types.
		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		// Owned output for the TResult value; unlike the arguments, it is created by this class
		// rather than referenced.
		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult>);

		// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance;
		// NodeInstance exposes the same object untyped.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node at most once per wrapper: a second call throws until
		// ClearInstance empties the slot. The as cast yields null when N is not a type the node
		// converts to, yet the new node is still recorded in TypedNodeInstance.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		// Adopts a node built elsewhere instead of creating one. Any other node type throws
		// ArgumentException; a matching node replaces whatever instance was held, without the
		// already-instantiated check that Instantiate makes.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult> concreteNode)
			{
				TypedNodeInstance = concreteNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult>));
			}
		}

		// Drops the reference only, which lets Instantiate run again; nothing is disposed here.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds this class's seven argument slots to the inherited count and must equal the number
		// of local cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Resolves a flat input index. The base is asked first; when it returns null, index is
		// treated as relative to this class's inputs. For example, if the base contributes
		// nothing, index 6 yields Arg6, while index 9 falls to the default branch, is lowered by
		// seven to 2, and null is returned so the remainder can be carried further.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is { } baseResult)
			{
				return baseResult;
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

		// Same scheme for outputs with a single local slot: index 0 is Result, and any higher
		// index is reduced by one and answered with null.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is { } baseResult)
			{
				return baseResult;
			}

			if (index == 0)
			{
				return Result;
			}

			index -= 1;
			return null;
		}

		public override string NodeName => "Async Function Proxy";


		// Base members are built first, then the argument slots and Result; these new objects are
		// the ones GetSyncMember hands out later.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Numbering of every sync member: 0 to 4 are the inherited persistent, updateOrder,
		// EnabledField, Next and Method, then Arg0 to Arg6 take 5 to 11 and Result takes 12.
		// Adding or reordering a field shifts every later index, and anything past 12 throws
		// ArgumentOutOfRangeException.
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
		// Static factory for this wrapper itself, not for the runtime node that Instantiate
		// builds.
		public static AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}

	/// <summary>
	/// Eight-argument variant of the previous class, with the same layout plus Arg7 for T7; T2 is
	/// again the only type parameter without the unmanaged constraint.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		// Extra value-output slot for the eighth parameter, placed after Arg6 in every index
		// table.
		public SyncRef<INodeValueOutput<T7>> Arg7;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		// Held runtime node; null before Instantiate or AssociateInstanceInternal and after
		// ClearInstance.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Throws on a second call until ClearInstance runs, as in the seven-argument variant; the
		// as cast gives null for an incompatible N.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		// Accepts only the eight-argument runtime node; a seven-argument node of otherwise
		// matching types is rejected with ArgumentException.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult> concreteNode)
			{
				TypedNodeInstance = concreteNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight local inputs, matching cases 0 to 7 in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is { } baseResult)
			{
				return baseResult;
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
					// Unmatched indices are lowered by eight; for example, index 10 after the base
					// leaves 2 and returns null.
					index -= 8;
					return null;
			}
		}

		// One local output: index 0 is Result, and higher indices drop by one.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is { } baseResult)
			{
				return baseResult;
			}

			if (index == 0)
			{
				return Result;
			}

			index -= 1;
			return null;
		}

		public override string NodeName => "Async Function Proxy";


		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Same five inherited members first; Arg7 takes 12, so Result moves to 13 and sits one
		// place later than in the seven-argument class.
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
		// Returns a fresh wrapper; the runtime node is still created only through Instantiate.
		public static AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

	/// <summary>
	/// Three-argument wrapper where the first and third arguments come from object outputs; only T1
	/// and TResult must be unmanaged.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0005<T0, T1, T2, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, Task<TResult>>> where T1 : unmanaged where TResult : unmanaged
	{
		// Object output because T0 has no unmanaged constraint, unlike the first argument of the
		// two classes above.
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		// Result stays a value output here, since TResult is constrained to unmanaged types.
		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Single-creation rule as above: a held instance makes this throw
		// InvalidOperationException.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		// Only the matching three-argument runtime node is accepted; anything else throws.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, TResult> concreteNode)
			{
				TypedNodeInstance = concreteNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, TResult>));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Three local inputs; there is still a single output.
		public override int NodeInputCount => base.NodeInputCount + 3;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is { } baseResult)
			{
				return baseResult;
			}

			switch (index)
			{
				case 0:
					return Arg0;
				case 1:
					return Arg1;
				case 2:
					return Arg2;
				default:
					// Leftover indices drop by three; for example, index 5 after the base becomes
					// 2, and null is returned.
					index -= 3;
					return null;
			}
		}

		// Index 0 after the base maps to Result; any other index is reduced by one and yields
		// null.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is { } baseResult)
			{
				return baseResult;
			}

			if (index == 0)
			{
				return Result;
			}

			index -= 1;
			return null;
		}

		public override string NodeName => "Async Function Proxy";


		// Arg0 and Arg2 are object-output references and Arg1 a value-output reference, which must
		// match the field types above.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Arguments sit at 5 to 7 and Result at 8; 9 and beyond throw ArgumentOutOfRangeException.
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
				case 8: return Result;
				default: throw new ArgumentOutOfRangeException();
			}
		}
		// Static factory for the wrapper, not the runtime node.
		public static AsyncValueFunctionProxy_0005<T0, T1, T2, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0005<T0, T1, T2, TResult>();
		}
	}

	/// <summary>
	/// Four-argument form of the previous class, adding Arg3 as a value output for the unmanaged
	/// T3.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		// Fourth parameter slot, listed after Arg2 in each index table.
		public SyncRef<INodeValueOutput<T3>> Arg3;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Throws when a node is already held; ClearInstance must run before a second creation.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult> concreteNode)
			{
				TypedNodeInstance = concreteNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult>));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Four local inputs, matching cases 0 to 3 below.
		public override int NodeInputCount => base.NodeInputCount + 4;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is { } baseResult)
			{
				return baseResult;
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
				default:
					// Unmatched indices drop by four; for example, index 6 after the base leaves
					// 2.
					index -= 4;
					return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is { } baseResult)
			{
				return baseResult;
			}

			if (index == 0)
			{
				return Result;
			}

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
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Arg0 to Arg3 occupy 5 to 8, which puts Result at 9.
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
				case 9: return Result;
				default: throw new ArgumentOutOfRangeException();
			}
		}
		// Creates another wrapper instance with no runtime node attached.
		public static AsyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult>();
		}
	}

	/// <summary>
	/// Five-argument form: object outputs for T0 and T2, and value outputs for T1, T3 and T4, whose
	/// types must be unmanaged.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		// Fifth parameter slot, placed last among the arguments in every index table.
		public SyncRef<INodeValueOutput<T4>> Arg4;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		// Rejects any node other than the five-argument runtime type with ArgumentException; a
		// match overwrites the held instance.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> concreteNode)
			{
				TypedNodeInstance = concreteNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Five local inputs, matching cases 0 to 4 in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 5;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is { } baseResult)
			{
				return baseResult;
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
				default:
					// Leftover indices drop by five; for example, index 7 after the base leaves 2
					// and null is returned.
					index -= 5;
					return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is { } baseResult)
			{
				return baseResult;
			}

			if (index == 0)
			{
				return Result;
			}

			index -= 1;
			return null;
		}

		public override string NodeName => "Async Function Proxy";


		// Slots are created in declaration order, which the GetSyncMember numbering below follows.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Arguments fill 5 to 9 and Result takes 10; higher indices throw
		// ArgumentOutOfRangeException.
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
				case 10: return Result;
				default: throw new ArgumentOutOfRangeException();
			}
		}
		// Static factory for this five-argument wrapper.
		public static AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>();
		}
	}
}
