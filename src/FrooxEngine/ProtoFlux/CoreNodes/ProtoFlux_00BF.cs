/*
 * Four generic node classes each wrap an asynchronous eight-argument function proxy whose result
 * is an unmanaged value. They differ only in which argument slots link to value outputs and which
 * link to object outputs. Each class keeps the runtime node it stands for in TypedNodeInstance.
 * That field is set once by Instantiate or AssociateInstanceInternal and reset by ClearInstance,
 * which must run before Instantiate can succeed again. Input and output lookups let the base class
 * claim its own slots first, then map the remaining index to Arg0–Arg7 or Result. GetSyncMember
 * numbers the five base members 0–4, the arguments 5–12 and Result 13.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Here only Arg6 links to a value output, which is why T6 and TResult carry the unmanaged
	/// constraint; every other argument links to an object output and its type parameter is
	/// unconstrained.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T6 : unmanaged where TResult : unmanaged
	{
		// Links to the node output that supplies the first argument; because it is an object
		// output, T0 needs no unmanaged constraint.
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		// The single value-output argument in this class; INodeValueOutput is used with T6, which
		// matches the unmanaged constraint on the class.
		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		// Hides the base class Result with a value output of TResult, so code holding this class
		// sees this field while code holding the base type sees the base member.
		public new NodeValueOutput<TResult> Result;

		// Must name the same type that Instantiate builds and AssociateInstanceInternal checks, or
		// the reported node type and the stored instance would disagree.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		// Null means no runtime node is attached; the private setter leaves Instantiate,
		// AssociateInstanceInternal and ClearInstance as the only places that change it.
		public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		// Returns the typed instance through the untyped interface, so it is null exactly when
		// TypedNodeInstance is null.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Builds a new runtime node only when none is attached; a second call without
		// ClearInstance in between throws InvalidOperationException.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> proxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			// The instance is stored before the cast, so even when N is not compatible and the
			// call returns null, the wrapper stays bound to the new node.
			TypedNodeInstance = proxy;
			return proxy as N;
		}

		// Binds an already existing node; anything that is not this proxy type, or a type derived
		// from it, throws ArgumentException and leaves the current instance untouched.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> proxy)
			{
				TypedNodeInstance = proxy;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		// Only drops the reference, leaving the node itself unchanged; afterwards NodeInstance is
		// null and Instantiate may run again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The 8 must match cases 0–7 in GetInputInternal and the -= 8 in its default branch;
		// adding an argument means changing all three together.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// The index is passed by reference so each level can consume its own range: the base class
		// gets the first turn, and whatever index reaches the switch is taken as relative to Arg0.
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
				// For an unmatched index, subtracting 8 hands the caller an index relative to the
				// slots after this class's arguments; an index of 10 here returns null and leaves
				// 2.
				index -= 8;
				return null;
			}
		}

		// Same scheme for outputs with one slot: 0 yields Result; otherwise 1 is subtracted, so an
		// index of 3 returns null and leaves 2.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput val = base.GetOutputInternal(ref index);
			if (val != null)
			{
				return val;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		// All four classes report the same display name, so it does not tell apart which arguments
		// are value or object outputs.
		public override string NodeName => "Async Function Proxy";

		public AsyncValueFunctionProxy_00BF()
		{
		}

		// The base members are set up first, then a new sync object is created for each argument
		// and for Result; the constructor assigns none of them, so they stay null until this runs.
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
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Each index names one fixed member, and indices outside 0–13 throw
		// ArgumentOutOfRangeException; index 11, for example, is Arg6, the value-output argument
		// here.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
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
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Static factory equivalent to the parameterless constructor; like it, the factory leaves
		// the argument fields for InitializeSyncMembers to create.
		public static AsyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Here Arg0–Arg5 link to value outputs and Arg6 and Arg7 to object outputs, so T0–T5 and
	/// TResult must be unmanaged while T6 and T7 are unconstrained.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncValueFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		// The first of the two object-output arguments in this class; it and Arg7 are the only
		// slots whose types may be reference types.
		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		public new NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Same once-only rule as the other classes: an attached instance makes this throw until
		// ClearInstance resets it.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> proxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = proxy;
			return proxy as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only this variant's proxy type is accepted; a node of a sibling variant with the
			// same type arguments still throws, since the classes are unrelated types.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> proxy)
			{
				TypedNodeInstance = proxy;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight argument slots, as in every variant; only the kind of output each slot accepts
		// differs.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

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
				// Leaves the remainder for any further slots; an index of 8 here becomes 0 and
				// returns null.
				index -= 8;
				return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput val = base.GetOutputInternal(ref index);
			if (val != null)
			{
				return val;
			}
			// Index 0 at this level is Result, the only output this class adds.
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncValueFunctionProxy_00C0()
		{
		}

		// Arg0–Arg5 are created as value-output references and Arg6 and Arg7 as object-output
		// references, matching the field declarations.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Layout is identical across the four classes, so a given index names the same
			// argument position whatever its output kind.
			return index switch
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
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static AsyncValueFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Arg0 links to an object output, Arg1–Arg5 to value outputs and Arg6 and Arg7 to object
	/// outputs; hence the unmanaged constraint sits on T1–T5 and TResult but not on T0.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncValueFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
	{
		// Object-output argument, unlike Arg0 in the _00C0 class, which is why T0 is unconstrained
		// here.
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		public new NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Throws if a node is already attached; otherwise creates, stores and returns the new
		// proxy, or null when N does not fit.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> proxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = proxy;
			return proxy as N;
		}

		// A mismatched node throws without changing TypedNodeInstance.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> proxy)
			{
				TypedNodeInstance = proxy;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Base slots are resolved first; only an index the base leaves unresolved is mapped to
		// Arg0–Arg7 here.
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
				index -= 8;
				return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput val = base.GetOutputInternal(ref index);
			if (val != null)
			{
				return val;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncValueFunctionProxy_00C1()
		{
		}

		// The kind of each reference created must match its field declaration, with Arg0 and
		// Arg6–Arg7 as object outputs.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Index 5 returns Arg0, the object-output argument in this variant; 13 returns Result.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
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
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static AsyncValueFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Arg0 links to a value output, Arg1 to an object output, Arg2–Arg5 to value outputs and Arg6
	/// and Arg7 to object outputs; T0, T2–T5 and TResult are therefore unmanaged.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncValueFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;

		// The object-output argument between value slots; T1 is the only leading type parameter
		// left unconstrained.
		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		public new NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Same guard as the other variants: one live instance at a time per wrapper.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> proxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = proxy;
			return proxy as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Binding succeeds only for this variant's proxy type; any other node throws.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> proxy)
			{
				TypedNodeInstance = proxy;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Input count grows by eight over the base, consistent with the switch below.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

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
				index -= 8;
				return null;
			}
		}

		// Returns Result for index 0 after the base; any other remaining index is lowered by one
		// and yields null.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput val = base.GetOutputInternal(ref index);
			if (val != null)
			{
				return val;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncValueFunctionProxy_00C2()
		{
		}

		// Builds the base members before the argument references, following the pattern of every
		// variant here.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Index 6 returns Arg1, the object-output argument in this class; out-of-range values
			// throw.
			return index switch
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
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Returns a new, uninitialised wrapper, the same as calling the constructor directly.
		public static AsyncValueFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
