/*
 * Defines four data-model proxy classes, each pairing synchronized argument references with a
 * runtime function-proxy node. That node has the same name and type arguments and lives in the
 * global FrooxEngine.ProtoFlux.CoreNodes namespace. Each class adds one SyncRef input per delegate
 * argument, plus a single object output named Result. An input is typed as a value output where
 * its type parameter is constrained to unmanaged, and as an object output otherwise. The runtime
 * node is created by Instantiate or bound by AssociateInstanceInternal, held in TypedNodeInstance,
 * and dropped by ClearInstance. Inputs, outputs and sync members are looked up by index: the base
 * class resolves its own slots first, and the remaining slots follow argument order.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for a five-argument function returning TResult. Arguments 1 and 2 are unmanaged and arrive
/// through value outputs; arguments 0, 3 and 4 arrive through object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group) 3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0019<T0,T1,T2,T3,T4,TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T1 : unmanaged where T2 : unmanaged
{
	// Reports the runtime node type closed over the same type arguments. It is the type
	// Instantiate creates and the only type AssociateInstanceInternal accepts.
	public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult>);

	// Null until Instantiate or AssociateInstanceInternal runs. The private setter means only
	// those methods and ClearInstance change it.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	// Exposes the held node through the untyped INode interface, so it is null whenever
	// TypedNodeInstance is null.
	public override INode NodeInstance => this.TypedNodeInstance;

	public override string NodeName => "Function Proxy";

	// T0 has no unmanaged constraint, so this input references an object output rather than a
	// value output.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	// Arg1 and Arg2 reference value outputs, matching the unmanaged constraints on T1 and T2; Arg3
	// and Arg4 below reference object outputs.
	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	// The only output this proxy adds on top of the base outputs. It is always an object output,
	// even if TResult happens to be a value type.
	public NodeObjectOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws, so each proxy holds at most one
		// runtime node at a time.
		if (this.TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult> functionProxy0019 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult>();
		this.TypedNodeInstance = functionProxy0019;
		// The node is recorded before the cast. If N is not compatible with the node type, the
		// `as` cast returns null while TypedNodeInstance still holds the new node.
		return functionProxy0019 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The type check comes before the assignment. On a mismatch the ArgumentException is
		// thrown and any previously held node stays in place.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult> functionProxy0019)
		{
			this.TypedNodeInstance = functionProxy0019;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult>));
		}
	}

	public override void ClearInstance()
	{
		// Only drops the reference; the proxy's inputs and Result output are left untouched. After
		// this, Instantiate can run again.
		this.TypedNodeInstance = null;
	}

	// Must equal the number of cases handled in GetInputInternal. Adding an argument means
	// changing this count, that switch, the default subtraction and GetSyncMember together.
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class gets the first chance and may adjust index by ref. Whatever index reaches
		// the switch is read relative to this class's own five inputs.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
			return inputInternal;
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			default:
				// Out-of-range indices are shifted past these five inputs and null is returned.
				// Example: a remaining index of 7 leaves as 2, while a remaining index of 3
				// returns Arg3.
				index -= 5;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Same layering as inputs: base outputs first, then Result at local index 0. Any other
		// index is decremented by one so it stays relative to what follows.
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
			return outputInternal;
		if (index == 0)
			return this.Result;
		--index;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are initialized first. The argument references and Result have no field
		// initializers, so they stay null until this method runs.
		base.InitializeSyncMembers();
		this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
		this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
		this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		this.Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed layout: 0 to 4 are the base members persistent, updateOrder, EnabledField, Next
		// and Method; 5 to 9 are Arg0 to Arg4; 10 is Result. For example, index 7 returns Arg2,
		// and 11 or any negative index throws.
		switch (index)
		{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
			case 3:
				return this.Next;
			case 4:
				return this.Method;
			case 5:
				return this.Arg0;
			case 6:
				return this.Arg1;
			case 7:
				return this.Arg2;
			case 8:
				return this.Arg3;
			case 9:
				return this.Arg4;
			case 10:
				return this.Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory that returns a fresh proxy through the parameterless constructor, with no
	// runtime node attached.
	public static SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult> __New() => new SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, TResult>();
}

/// <summary>
/// Six-argument variant: arguments 1, 2 and 5 are unmanaged and read through value outputs, while
/// 0, 3 and 4 stay object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group) 3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged
{
	public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => this.TypedNodeInstance;

	public override string NodeName => "Function Proxy";

	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	// T5 is constrained to unmanaged, so this added argument references a value output.
	public SyncRef<INodeValueOutput<T5>> Arg5;

	public NodeObjectOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		// Throws while a node is already held, so ClearInstance must run before instantiating
		// again.
		if (this.TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> functionProxy0019 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>();
		this.TypedNodeInstance = functionProxy0019;
		return functionProxy0019 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A mismatched node causes a throw before assignment, keeping any earlier
		// TypedNodeInstance.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> functionProxy0019)
		{
			this.TypedNodeInstance = functionProxy0019;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>));
		}
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	// Six inputs, one per argument; this must match the switch in GetInputInternal and the Arg
	// slots in GetSyncMember.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
			return inputInternal;
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			default:
				// Indices past the six local inputs are reduced by six and null is returned.
				// Example: a remaining index of 8 leaves as 2, while 5 returns Arg5.
				index -= 6;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
			return outputInternal;
		// Result is the single local output; any other remaining index is decremented so it stays
		// relative to what follows.
		if (index == 0)
			return this.Result;
		--index;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		// Base initialization runs first, then the six argument references in order, then Result.
		base.InitializeSyncMembers();
		this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
		this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
		this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
		this.Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Layout is 0 to 4 for the base members, 5 to 10 for Arg0 to Arg5, and 11 for Result.
		// Example: index 10 returns Arg5, and 12 throws.
		switch (index)
		{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
			case 3:
				return this.Next;
			case 4:
				return this.Method;
			case 5:
				return this.Arg0;
			case 6:
				return this.Arg1;
			case 7:
				return this.Arg2;
			case 8:
				return this.Arg3;
			case 9:
				return this.Arg4;
			case 10:
				return this.Arg5;
			case 11:
				return this.Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	// Creates an unbound six-argument proxy.
	public static SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> __New() => new SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>();
}

/// <summary>
/// Seven-argument variant: arguments 1, 2, 5 and 6 are unmanaged value inputs, while 0, 3 and 4 are
/// object inputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group) 3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => this.TypedNodeInstance;

	public override string NodeName => "Function Proxy";

	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	// T6 carries the unmanaged constraint, hence a value output reference.
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		// Guard against holding two runtime nodes; ClearInstance resets it.
		if (this.TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> functionProxy0019 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>();
		this.TypedNodeInstance = functionProxy0019;
		return functionProxy0019 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only the exact closed runtime type is accepted; anything else throws without changing
		// the held node.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> functionProxy0019)
		{
			this.TypedNodeInstance = functionProxy0019;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	// Seven local inputs; this stays in step with the seven switch cases below.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
			return inputInternal;
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			default:
				// Example: a remaining index of 9 returns null and leaves as 2, while 6 returns
				// Arg6.
				index -= 7;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
			return outputInternal;
		// Result sits at local output index 0.
		if (index == 0)
			return this.Result;
		--index;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		// Base first, then Arg0 to Arg6 and Result, so none of these fields is null afterwards.
		base.InitializeSyncMembers();
		this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
		this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
		this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
		this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
		this.Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Layout is 0 to 4 for the base members, 5 to 11 for Arg0 to Arg6, and 12 for Result.
		// Example: index 11 returns Arg6, and 13 throws.
		switch (index)
		{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
			case 3:
				return this.Next;
			case 4:
				return this.Method;
			case 5:
				return this.Arg0;
			case 6:
				return this.Arg1;
			case 7:
				return this.Arg2;
			case 8:
				return this.Arg3;
			case 9:
				return this.Arg4;
			case 10:
				return this.Arg5;
			case 11:
				return this.Arg6;
			case 12:
				return this.Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	// Creates an unbound seven-argument proxy.
	public static SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// Eight-argument variant: arguments 1, 2, 5, 6 and 7 are unmanaged value inputs, while 0, 3 and 4
/// are object inputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group) 3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => this.TypedNodeInstance;

	public override string NodeName => "Function Proxy";

	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	// T7 is unmanaged, so the last argument also references a value output.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		// Refuses a second instantiation while TypedNodeInstance is set.
		if (this.TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult> functionProxy0019 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		this.TypedNodeInstance = functionProxy0019;
		return functionProxy0019 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A type mismatch throws before assignment, leaving the held node unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult> functionProxy0019)
		{
			this.TypedNodeInstance = functionProxy0019;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	// Eight local inputs; adding or removing one needs matching edits in GetInputInternal and
	// GetSyncMember.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
			return inputInternal;
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			case 7:
				return this.Arg7;
			default:
				// Example: a remaining index of 10 returns null and leaves as 2, while 7 returns
				// Arg7.
				index -= 8;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
			return outputInternal;
		// Local index 0 is Result; anything else is decremented by one.
		if (index == 0)
			return this.Result;
		--index;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		// Base initialization precedes the eight argument references and Result.
		base.InitializeSyncMembers();
		this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
		this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
		this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
		this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
		this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
		this.Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Layout is 0 to 4 for the base members, 5 to 12 for Arg0 to Arg7, and 13 for Result.
		// Example: index 12 returns Arg7, and 14 throws.
		switch (index)
		{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
			case 3:
				return this.Next;
			case 4:
				return this.Method;
			case 5:
				return this.Arg0;
			case 6:
				return this.Arg1;
			case 7:
				return this.Arg2;
			case 8:
				return this.Arg3;
			case 9:
				return this.Arg4;
			case 10:
				return this.Arg5;
			case 11:
				return this.Arg6;
			case 12:
				return this.Arg7;
			case 13:
				return this.Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	// Creates an unbound eight-argument proxy.
	public static SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}

/// <summary>
/// Five-argument proxy with a different input pattern from the first class: arguments 0 and 2 are
/// unmanaged value inputs, while 1, 3 and 4 are object inputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group) 3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T2 : unmanaged
{
	public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => this.TypedNodeInstance;

	public override string NodeName => "Function Proxy";

	// T0 is unmanaged here, so the first argument references a value output, unlike the first
	// class in this file.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	// T1 has no unmanaged constraint in this class, so this input references an object output.
	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public NodeObjectOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		// Throws if a node is already held, as in the other classes.
		if (this.TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult> functionProxy001A = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult>();
		this.TypedNodeInstance = functionProxy001A;
		return functionProxy001A as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only this class's own runtime node type is accepted; a node of the other five-argument
		// type throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult> functionProxy001A)
		{
			this.TypedNodeInstance = functionProxy001A;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult>));
		}
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	// Five local inputs, the same count as the first class, though the value and object kinds sit
	// at different positions.
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
			return inputInternal;
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			default:
				// Example: a remaining index of 6 returns null and leaves as 1, while 0 returns
				// the value-typed Arg0.
				index -= 5;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
			return outputInternal;
		// Result is the only local output.
		if (index == 0)
			return this.Result;
		--index;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		// Base first, then the argument references in order, then Result.
		base.InitializeSyncMembers();
		this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
		this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
		this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		this.Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Layout matches the first class: 0 to 4 for the base members, 5 to 9 for Arg0 to Arg4,
		// and 10 for Result. Only the input kinds behind those slots differ.
		switch (index)
		{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
			case 3:
				return this.Next;
			case 4:
				return this.Method;
			case 5:
				return this.Arg0;
			case 6:
				return this.Arg1;
			case 7:
				return this.Arg2;
			case 8:
				return this.Arg3;
			case 9:
				return this.Arg4;
			case 10:
				return this.Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	// Creates an unbound proxy of this five-argument variant.
	public static SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult> __New() => new SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, TResult>();
}
