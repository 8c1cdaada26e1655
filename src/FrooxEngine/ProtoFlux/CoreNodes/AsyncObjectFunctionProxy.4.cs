/*
 * Wraps four async function proxy runtime nodes, which live in
 * global::FrooxEngine.ProtoFlux.CoreNodes, in data-model classes that differ only in how many
 * arguments they take and which of those arguments are unmanaged. Each class derives from
 * DataModelAsyncMethodProxy, specialized to a Func that returns Task<TResult>. Each keeps one
 * SyncRef per argument plus a Result output. Each owns a single typed runtime node, created by
 * Instantiate or bound by AssociateInstanceInternal, until ClearInstance drops it. Input, output
 * and sync-member lookups ask the base class first, then map the remaining indices onto the
 * argument fields in declaration order, with Result last.
 */
using System;
using System.CodeDom.Compiler;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using Renderite.Shared;

#pragma warning disable CS0109 // The new keyword is not required

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Data-model side of an eight-argument async function proxy. T2 and T7 are constrained to
/// unmanaged and are read through value outputs; the other six arguments use object outputs. The
/// class sits in FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes and wraps the runtime node of the same
/// name in FrooxEngine.ProtoFlux.CoreNodes.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.AlwaysValueType)]
public class AsyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged where T7 : unmanaged
{
    /// <summary>
    /// Points at the upstream output that feeds the first argument. Across Arg0 to Arg7, the choice
    /// of value or object output follows the unmanaged constraints on the type parameters.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    /// <summary>
    /// Output slot typed to the function's TResult. It is the single output this class adds on top
    /// of the base outputs.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    /// <summary>
    /// The runtime node this wrapper owns. It is null until Instantiate or
    /// AssociateInstanceInternal sets it, and null again after ClearInstance; only this class can
    /// assign it.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	/// <summary>
	/// Exposes the same object upcast to INode, so base-class code sees whatever TypedNodeInstance
	/// holds, including null.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates at most one runtime node per wrapper, so a second call without ClearInstance in
	/// between throws. The node is stored before it is returned. If N is a type the node does not
	/// implement, the as cast gives the caller null, but the node stays stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_007B = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_007B;
		return asyncObjectFunctionProxy_007B as N;
	}

	/// <summary>
	/// Binds an existing runtime node instead of creating one. A node of another type, or a null
	/// node, fails the pattern match, throws ArgumentException and leaves TypedNodeInstance
	/// unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	/// <summary>
	/// Only drops the reference, which lets Instantiate or AssociateInstanceInternal succeed again
	/// afterwards.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight argument inputs on top of whatever the base class declares, matching the eight cases
	/// handled in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Resolves inputs in layers. The base class gets the first chance and returns a non-null input
	/// if the index is in its range. Otherwise the index is resolved locally, 0 to Arg0 through 7
	/// to Arg7. A larger index is reduced by 8 and null is returned, so a caller chaining lookups
	/// continues with the shifted value; for example, 10 reaching the switch leaves as 2.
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
	/// Same layering with one local output. After the base declines, index 0 yields Result; any
	/// other index is decremented and null is returned, so 3 leaves as 2.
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

	/// <summary>
	/// All four classes in this file report this same display name.
	/// </summary>
	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// Creates the base members first, then each argument reference and the Result output. Until
	/// this runs, every field that the lookups and GetSyncMember return is still null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Flat index over every synchronized member. Indices 0 to 4 are the inherited persistent,
	/// updateOrder, EnabledField, Next and Method; 5 to 12 are Arg0 to Arg7, and 13 is Result. Any
	/// other value, negatives included, throws ArgumentOutOfRangeException, so adding a field means
	/// extending this table in step.
	/// </summary>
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

	/// <summary>
	/// Static factory for the wrapper itself, not for the runtime node, which Instantiate still
	/// creates later.
	/// </summary>
	public static AsyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
/// <summary>
/// Seven-argument variant whose first two arguments, T0 and T1, are unmanaged and read through
/// value outputs; the remaining five use object outputs. It shares its name with the next class,
/// but the different number of type parameters makes the two distinct generic types.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.AlwaysValueType)]
public class AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    /// <summary>
    /// The one output added here, typed to TResult.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Same one-shot creation as the other classes. It throws if a node is already held and stores
	/// the new node before returning it cast to N.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy_007C = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_007C;
		return asyncObjectFunctionProxy_007C as N;
	}

	/// <summary>
	/// Accepts only the exact seven-argument runtime node type; a mismatch or null throws and keeps
	/// the current instance.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven local inputs, one fewer than the eight-argument classes, which is why the fall-through
	/// in GetInputInternal subtracts 7.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Base inputs first, then 0 to 6 map to Arg0 through Arg6. Anything higher is shifted down by
	/// 7 and null is returned; for example, 9 reaching the switch leaves as 2.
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
		default:
			index -= 7;
			return null;
		}
	}

	/// <summary>
	/// After the base declines, Result answers index 0; otherwise the index drops by one for the
	/// next layer.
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

	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// Same order as the other classes: base members, then the arguments, then Result. There is no
	/// Arg7 here.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Same layout as the eight-argument form without Arg7, so Result sits at 12 and index 13
	/// already throws.
	/// </summary>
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
			12 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a fresh wrapper with no runtime node attached.
	/// </summary>
	public static AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
/// <summary>
/// Eight-argument variant with the same name as the previous class but one more type parameter. T0,
/// T1 and T7 are unmanaged and use value outputs; T2 to T6 use object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.AlwaysValueType)]
public class AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T7 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    /// <summary>
    /// Last argument, a value output because T7 is unmanaged.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    /// <summary>
    /// Output slot for TResult, the only output this class contributes.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws when a node already exists; otherwise it creates, stores and returns the
	/// eight-argument runtime node.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_007C = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_007C;
		return asyncObjectFunctionProxy_007C as N;
	}

	/// <summary>
	/// Binds only the eight-argument 007C runtime node. A seven-argument 007C node is a different
	/// type and is rejected like any other mismatch.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight local inputs, matching the eight switch cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Base inputs first, then 0 to 7 map to Arg0 through Arg7. Beyond that, the index is reduced
	/// by 8 before null is returned, so 12 leaves as 4.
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
	/// Single local output: index 0 gives Result, anything else is decremented and passed on as
	/// null.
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

	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// Arg0, Arg1 and Arg7 are built as value-output references, the rest as object-output
	/// references, mirroring the field declarations.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Indices 0 to 4 are base members, 5 to 12 are Arg0 to Arg7 and 13 is Result. Out-of-range
	/// values throw.
	/// </summary>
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

	/// <summary>
	/// Creates only the wrapper; Instantiate is still needed for the runtime node.
	/// </summary>
	public static AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
/// <summary>
/// Seven-argument variant in which only T1 is unmanaged, so Arg1 is the one value output and the
/// other six arguments use object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.AlwaysValueType)]
public class AsyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    /// <summary>
    /// Result output typed to TResult, counted as the single extra output.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// One-shot creation again. A held node makes this throw until ClearInstance runs.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy_007D = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_007D;
		return asyncObjectFunctionProxy_007D as N;
	}

	/// <summary>
	/// Binds only the matching 007D runtime node; any other node, or null, throws
	/// ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven local inputs, consistent with the subtraction of 7 in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Base inputs first, then 0 to 6 map to Arg0 through Arg6. Higher values are shifted down by 7
	/// and null is returned; for example, 7 leaves as 0 for the next layer.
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
		default:
			index -= 7;
			return null;
		}
	}

	/// <summary>
	/// Index 0 after the base yields Result; otherwise the index drops by one and null is returned.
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

	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// Builds the base members first, then Arg1 as the only value-output reference, the other
	/// arguments as object-output references, and Result last.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Indices 0 to 4 are base members, 5 to 11 are Arg0 to Arg6 and 12 is Result. Index 13 and
	/// anything else out of range throws.
	/// </summary>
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
			12 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory returning an unbound wrapper.
	/// </summary>
	public static AsyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
