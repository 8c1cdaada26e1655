/*
 * Four component classes, one per argument shape, each stand for a runtime node whose method type
 * is an asynchronous Func of five to eight arguments returning an unmanaged result. Each class
 * holds one SyncRef per argument, pointing at the node output that supplies it, plus a
 * NodeValueOutput for the result, all created in InitializeSyncMembers after the base members.
 * Instantiate creates, or AssociateInstanceInternal attaches, one typed runtime node, and
 * ClearInstance drops it so another can be bound. Input and output lookups try the base members
 * first and then this class's own, passing a ref index that each level reduces by the number of
 * slots it owns.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
/// <summary>
/// Eight-argument variant. T0 and T5 to T7 are constrained to unmanaged and are read through value
/// outputs, while T1 to T4 have no constraint and are read through object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
public class AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T0 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
	where TResult : unmanaged
{
	/// <summary>
	/// Each Arg reference selects the output feeding one argument of the method; the argument's
	/// position is fixed by the field, not by what it points at.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	/// <summary>
	/// Holds the awaited result, which is a value output because TResult is unmanaged.
	/// </summary>
	public NodeValueOutput<TResult> Result;

	/// <summary>
	/// The closed runtime node type this component stands for; Instantiate builds it and
	/// AssociateInstanceInternal checks against it.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	/// ClearInstance; the private setter keeps those three methods the only writers.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Only one node may be created per component: a second call throws until ClearInstance resets
	/// the instance.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		// The node is stored before the cast, so if N is not compatible the as operator returns
		// null while the instance stays bound.
		return node as N;
	}

	/// <summary>
	/// Binds an existing runtime node instead of creating one, replacing any current instance; a
	/// node of any other type raises ArgumentException and leaves the current instance unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Must equal the number of cases GetInputInternal maps after the base inputs, here eight.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// The base gets the index first; if it returns null, the remaining index is matched against
	/// the eight arguments. For example, a remaining index of 3 returns Arg3, while a remaining
	/// index of 10 returns null and leaves 2, which is the index relative to any slots after this
	/// class.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var member = base.GetInputInternal(ref index);
		if (member != null)
			return member;
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			case 4: return this.Arg4;
			case 5: return this.Arg5;
			case 6: return this.Arg6;
			case 7: return this.Arg7;
			default: index -= 8; return null;
		}
	}

	/// <summary>
	/// The result is the only output added here, so a remaining index of 0 returns Result and
	/// anything larger is reduced by one and returns null.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var member = base.GetOutputInternal(ref index);
		if (member != null)
			return member;
		if (index == 0)
			return this.Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";


    /// <summary>
    /// Base members are created first, then the fields in declaration order; GetSyncMember must
    /// stay in step with this order.
    /// </summary>
    protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// A fixed layout: indices 0 to 4 are the inherited members, 5 to 12 are Arg0 to Arg7, and 13
	/// is Result. Index 14 or any negative index throws ArgumentOutOfRangeException, so adding a
	/// field means extending this switch.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch(index)
		{
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return this.Next;
			case 4: return this.Method;
			case 5: return this.Arg0;
			case 6: return this.Arg1;
			case 7: return this.Arg2;
			case 8: return this.Arg3;
			case 9: return this.Arg4;
			case 10: return this.Arg5;
			case 11: return this.Arg6;
			case 12: return this.Arg7;
			case 13: return this.Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

    /// <summary>
    /// Static factory that returns a new, unbound component through the parameterless constructor.
    /// </summary>
    public static AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() { return new AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>(); }
}

/// <summary>
/// Five-argument variant. It is a separate type from the other two classes with this name because
/// C# tells generic types apart by their number of type parameters. No argument type is
/// constrained, so each argument uses an object output.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
public class AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
	where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public NodeValueOutput<TResult> Result;

	/// <summary>
	/// Closed runtime node type for the five-argument form; it must match the type built in
	/// Instantiate and checked in AssociateInstanceInternal.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A second call throws until ClearInstance clears the stored node.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// A node of a different arity or different type arguments fails the pattern match and raises
	/// ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Five slots are added after the base inputs, matching cases 0 to 4 below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// After the base, a remaining index of 4 returns Arg4, and a remaining index of 7 returns null
	/// and leaves 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var member = base.GetInputInternal(ref index);
		if (member != null)
			return member;
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			case 4: return this.Arg4;
			default: index -= 5; return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var member = base.GetOutputInternal(ref index);
		if (member != null)
			return member;
		if (index == 0)
			return this.Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";


    /// <summary>
    /// Each argument is created as an object-output reference because none of T0 to T4 is
    /// constrained to unmanaged.
    /// </summary>
    protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Indices 5 to 9 are the five arguments and 10 is Result; index 11 throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch(index)
		{
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return this.Next;
			case 4: return this.Method;
			case 5: return this.Arg0;
			case 6: return this.Arg1;
			case 7: return this.Arg2;
			case 8: return this.Arg3;
			case 9: return this.Arg4;
			case 10: return this.Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

    public static AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, TResult> __New() { return new AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, TResult>(); }
}

/// <summary>
/// Six-argument variant: T0 to T4 use object outputs, and T5, which is constrained to unmanaged,
/// uses a value output.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
public class AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
	where T5 : unmanaged
	where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	/// <summary>
	/// The only value-typed argument in this shape, so only this one is wired to an
	/// INodeValueOutput.
	/// </summary>
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Same single-instance rule: the method throws when a node is already bound.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Only the six-argument closed type is accepted here.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six slots follow the base inputs, matching cases 0 to 5 in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// After the base, a remaining index of 5 returns Arg5, and a remaining index of 6 returns null
	/// and leaves 0, so the next slot after this class is found at zero.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var member = base.GetInputInternal(ref index);
		if (member != null)
			return member;
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			case 4: return this.Arg4;
			case 5: return this.Arg5;
			default: index -= 6; return null;
		}
	}

	/// <summary>
	/// A remaining index of 0 is the result; a remaining index of 3 returns null and leaves 2.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var member = base.GetOutputInternal(ref index);
		if (member != null)
			return member;
		if (index == 0)
			return this.Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";


    /// <summary>
    /// Arg5 is created as a value-output reference, and the first five are object-output
    /// references.
    /// </summary>
    protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// The layout is the inherited members at 0 to 4, Arg0 to Arg5 at 5 to 10, and Result at 11;
	/// anything past 11 throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch(index)
		{
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return this.Next;
			case 4: return this.Method;
			case 5: return this.Arg0;
			case 6: return this.Arg1;
			case 7: return this.Arg2;
			case 8: return this.Arg3;
			case 9: return this.Arg4;
			case 10: return this.Arg5;
			case 11: return this.Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

    public static AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult> __New() { return new AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult>(); }
}

/// <summary>
/// Seven-argument variant: T0 to T4 use object outputs, and T5 and T6, both constrained to
/// unmanaged, use value outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
public class AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
	where T5 : unmanaged
	where T6 : unmanaged
	where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// As in the other shapes, a second call throws until ClearInstance runs.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Rejects any node that is not the seven-argument closed type with these exact type arguments.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven slots are added, and the count must agree with the seven cases below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// After the base, a remaining index of 6 returns Arg6, and a remaining index of 9 returns null
	/// and leaves 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var member = base.GetInputInternal(ref index);
		if (member != null)
			return member;
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			case 4: return this.Arg4;
			case 5: return this.Arg5;
			case 6: return this.Arg6;
			default: index -= 7; return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var member = base.GetOutputInternal(ref index);
		if (member != null)
			return member;
		if (index == 0)
			return this.Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";


    /// <summary>
    /// Object-output references are created for Arg0 to Arg4 and value-output references for Arg5
    /// and Arg6, then the result output.
    /// </summary>
    protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// The inherited members are at 0 to 4, Arg0 to Arg6 at 5 to 11, and Result at 12; index 13 or
	/// higher throws ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch(index)
		{
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return this.Next;
			case 4: return this.Method;
			case 5: return this.Arg0;
			case 6: return this.Arg1;
			case 7: return this.Arg2;
			case 8: return this.Arg3;
			case 9: return this.Arg4;
			case 10: return this.Arg5;
			case 11: return this.Arg6;
			case 12: return this.Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

    /// <summary>
    /// Factory for a fresh seven-argument component with no runtime node bound yet.
    /// </summary>
    public static AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> __New() { return new AsyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>(); }
}
}
