/*
 * Four generic component classes each describe one "Function Proxy" node whose delegate is a Func
 * of six, seven or eight arguments plus a result. Each class holds one synchronized reference per
 * argument, pointing at the node output that feeds that argument, and a single object output for
 * the result. A runtime node of the matching type is either created by Instantiate or bound by
 * AssociateInstanceInternal. That node is held in TypedNodeInstance until ClearInstance drops it.
 * Inputs and outputs are found by index only after the base class has had its turn, and
 * GetSyncMember fixes one numbering of all synchronized members, with the base members first.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arguments whose type parameter is constrained to unmanaged take a value output reference and the
/// rest take an object output reference. Here T0, T3, T4, T6 and T7 are value inputs, and T1, T2
/// and T5 are object inputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	/// <summary>
	/// Each ArgN references the node output that supplies the Nth delegate argument. It is assigned
	/// in InitializeSyncMembers, so the field is null before that runs.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	/// <summary>
	/// Carries the delegate's TResult as an object output, which fits TResult having no unmanaged
	/// constraint.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Holds the runtime node this component drives. It is null until Instantiate or
	/// AssociateInstanceInternal sets it, and null again after ClearInstance; the private setter
	/// keeps other classes from writing it.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates a new runtime node only when none is held, so a second call without ClearInstance in
	/// between throws. The node is returned through an as cast, so asking for an N it does not
	/// implement yields null even though TypedNodeInstance is now set.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	/// <summary>
	/// Binds an existing runtime node instead of creating one. Unlike Instantiate, it silently
	/// replaces a node already held. A node of another type throws ArgumentException and leaves
	/// TypedNodeInstance unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (syncObjectFunctionProxy_ != null)
		{
			TypedNodeInstance = syncObjectFunctionProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	/// <summary>
	/// Dropping the node here is what allows Instantiate to succeed again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds this class's eight argument inputs after the base inputs, and must agree with the eight
	/// cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// The base class sees the index first; only when it returns null does the remaining index pick
	/// a local argument. For example, a remaining index of 3 yields Arg3, while 10 matches no case,
	/// becomes 2 and returns null.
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
		}
		// Subtracting this class's input count on a miss makes the index relative to whatever
		// follows these inputs, so a caller can keep searching.
		index -= 8;
		return null;
	}

	/// <summary>
	/// Uses the same scheme as GetInputInternal with one local output: a remaining index of 0
	/// yields Result, and any other index is reduced by one and returns null.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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

	/// <summary>
	/// Initializes the base members first, then each argument reference and the result output. The
	/// generic types used here must match the field declarations exactly.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Fixes the member order. The five base members persistent, updateOrder, EnabledField, Next
	/// and Method take 0 to 4, the arguments follow from 5, and Result is last at 13. For example,
	/// index 7 returns Arg2, while 14 or any negative index throws ArgumentOutOfRangeException.
	/// Reordering these cases changes which member each index refers to.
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
	/// A static factory that calls the parameterless constructor; it does not create the runtime
	/// node, which Instantiate does.
	/// </summary>
	public static SyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// The six-argument variant: T0, T1, T2 and T5 are fed through object outputs, and only the
/// unmanaged T3 and T4 through value outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T3 : unmanaged where T4 : unmanaged
{
	/// <summary>
	/// Each ArgN references the output feeding the Nth argument, and its output kind follows the
	/// matching constraint.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	/// <summary>
	/// The object output that carries TResult.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>);

	/// <summary>
	/// The runtime node, set only by Instantiate or AssociateInstanceInternal and cleared by
	/// ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if a node is already held; otherwise it creates, stores and returns one, giving null
	/// when N does not match.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	/// <summary>
	/// Replaces any held node with the given one, or throws ArgumentException for a node of another
	/// type.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> syncObjectFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>;
		if (syncObjectFunctionProxy_ != null)
		{
			TypedNodeInstance = syncObjectFunctionProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>));
	}

	/// <summary>
	/// Required before Instantiate can be called again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six local inputs, matching cases 0 to 5 below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Runs after the base lookup; for example, a remaining index of 5 yields Arg5, and 6 misses,
	/// becomes 0 and returns null.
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
		}
		// Leaves the index relative to the inputs that follow this class's six.
		index -= 6;
		return null;
	}

	/// <summary>
	/// A remaining index of 0 is Result; otherwise the index is reduced by one and null is
	/// returned.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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

	/// <summary>
	/// Base members first, then the six references and the result, with types matching the fields.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Indices 0 to 4 are base members, 5 to 10 are Arg0 to Arg5, and Result is at 11. Index 12 or
	/// higher throws.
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
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Builds the component only; the runtime node comes later from Instantiate.
	/// </summary>
	public static SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>();
	}
}

/// <summary>
/// Shares its name with the six-argument class and is told apart by generic arity. The added T6 is
/// unmanaged, so it is fed by a value output, as T3 and T4 are.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
	/// <summary>
	/// Argument references in delegate order; their output kinds follow the unmanaged constraints.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// The object output for TResult.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult>);

	/// <summary>
	/// Set by Instantiate or AssociateInstanceInternal, and cleared by ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A second call without clearing throws; a mismatched N returns null while the node stays
	/// stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	/// <summary>
	/// Overwrites any held node, and rejects other node types with ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult> syncObjectFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (syncObjectFunctionProxy_ != null)
		{
			TypedNodeInstance = syncObjectFunctionProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	/// <summary>
	/// Makes a later Instantiate call possible.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven local inputs, matching cases 0 to 6 in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// After the base lookup, a remaining index of 6 gives Arg6, while 9 misses, drops to 2 and
	/// returns null.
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
		}
		// Shifts a missed index past these seven inputs.
		index -= 7;
		return null;
	}

	/// <summary>
	/// A single local output, so index 0 is Result and anything else is decremented.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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

	/// <summary>
	/// Seven references and the result are created after the base members.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Arg0 to Arg6 occupy 5 to 11 after the base members, and Result is at 12. Any other index
	/// throws ArgumentOutOfRangeException.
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
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Factory for the component only, without a runtime node.
	/// </summary>
	public static SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// The eight-argument form of this name. It differs from the first class only in T0, which here is
/// unconstrained and so is fed by an object output instead of a value output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	/// <summary>
	/// Eight argument references; T3, T4, T6 and T7 use value outputs, and the rest use object
	/// outputs.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	/// <summary>
	/// The object output for TResult.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Holds the runtime node between Instantiate or AssociateInstanceInternal and ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws when a node already exists; otherwise it stores the new node and returns it through
	/// an as cast.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	/// <summary>
	/// Accepts only this exact node type and replaces any node previously held.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (syncObjectFunctionProxy_ != null)
		{
			TypedNodeInstance = syncObjectFunctionProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	/// <summary>
	/// Clears the node so Instantiate may run again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight local inputs, matching cases 0 to 7 below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// After the base lookup, a remaining index of 7 returns Arg7, while 8 misses, becomes 0 and
	/// returns null.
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
		}
		// Shifts a missed index past these eight inputs for the caller.
		index -= 8;
		return null;
	}

	/// <summary>
	/// Index 0 after the base lookup is Result; other indices are reduced by one.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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

	/// <summary>
	/// The base members are set up before the eight references and the result output.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Indices 0 to 4 are base members, 5 to 12 are Arg0 to Arg7, and 13 is Result. Any other index
	/// throws, so this numbering must stay aligned with the field order.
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
	/// Creates the component alone; call Instantiate or AssociateInstanceInternal to attach a
	/// runtime node.
	/// </summary>
	public static SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
