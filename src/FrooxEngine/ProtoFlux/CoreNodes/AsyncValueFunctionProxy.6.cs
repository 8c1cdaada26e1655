using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;


/// <summary>
/// Function proxy implementation for 6 argument functions with return values (i.e. <c>q => g(a, b, c, d, e, f)</c>)
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Full)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> :
	DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
	where T1 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where TResult : unmanaged
{
	/// <summary>
	/// The node type that this component proxies.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>);

	/// <summary>
	/// The instance of the node managed by this component.
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// The instance of the node managed by this component.
	/// </summary>
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Instantiates a new node and associates it with this component.
	/// </summary>
	public override N Instantiate<N>()
	{
		// Only one node may be created per component. A second call would replace the typed
		// instance while the first node may still be in use.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		// The constructed type must match NodeType exactly. AssociateInstanceInternal accepts only
		// that closed generic type.
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		// N is supplied by the caller, and the "as" conversion yields null when N is not a
		// supertype of this node type. The field is still set in that case.
		return node as N;
	}

	/// <summary>
	/// Given node instances associates them with this component instance.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		// Only an exact generic match is accepted. A node built with different type arguments is
		// rejected even if its shape is the same.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> nodeInstance)
		{
			TypedNodeInstance = nodeInstance;
			return;
		}

		// A mismatched node leaves TypedNodeInstance unchanged, so any existing association
		// survives the failed call.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>));
	}

	/// <summary>
	/// Attempts to clear the node instance this component is associated with.
	/// </summary>
	public override void ClearInstance()
	{
		// Clearing allows Instantiate to run again, because its guard only checks for null.
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The total number of inputs that this node has.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
	/// <summary>
	/// The total number of outputs that this node has.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Gets the input at the given index.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base inputs are resolved first and consume their share of the index by reference.
		// This ordering is what places the arguments after the base inputs.
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput != null) return baseInput;
		
		// Once the base proxy has declined the index, it has already been rebased, so 0 here is
		// the first argument. With a base input count of 2, for example, overall index 3 arrives
		// here as 1 and yields Arg1.
		switch(index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			// An index past the last argument is shifted down by the six inputs this class adds
			// before null is returned. A subclass stacked on top then sees it rebased to its own
			// first input.
			default: index -= 6; break;
		}

		return null;
	}

	/// <summary>
	/// Gets the output at the given index.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null) return baseOutput;
		
		// The index arrives rebased past the base outputs, so 0 is this class's only added output.
		// Any other value is rebased by one, matching the 1 that NodeOutputCount adds.
		if(index == 0)
			return Result;

		index -= 1;

		return null;
	}

	/// <summary>
	/// The name of this node.
	/// </summary>
	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => g(arg, p, o, n, m, l)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => g(a, arg, o, n, m, l)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => g(a, b, arg, n, m, l)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => g(a, b, c, arg, m, l)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => g(a, b, c, d, arg, l)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => g(a, b, c, d, e, arg)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	
	/// <summary>
	/// The result of invoking the proxied function.
	/// </summary>
	public NodeValueOutput<TResult> Result;
	

	/// <inheritdoc/>
	protected override void InitializeSyncMembers()
	{
		// The base members are created first, then the fields in the same order that GetSyncMember
		// reports them.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <inheritdoc/>
	public override ISyncMember GetSyncMember(int index)
	{
		// The order here fixes the sync member indices used to identify fields, so it must not be
		// reordered. The five base members come first and take indices 0 to 4. The six arguments
		// follow at 5 to 10, and Result is last at 11, giving 12 members in all.
		switch(index)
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
		case 11: return Result;
		// An index outside 0 to 11 has no member, so it is rejected rather than mapped to null.
		default: throw new ArgumentOutOfRangeException();
		}
	}
}

/// <summary>
/// Function proxy implementation for 7 argument functions with return values (i.e. <c>q => p(a, b, c, d, e, f, g)</c>).
/// Async version
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Full)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> :
	DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
	where T1 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where TResult : unmanaged
{
	/// <summary>
	/// The node type that this component proxies.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>);

	/// <summary>
	/// The instance of the node managed by this component.
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// The instance of the node managed by this component.
	/// </summary>
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Instantiates a new node and associates it with this component.
	/// </summary>
	public override N Instantiate<N>()
	{
		// This guard allows a single instance per component until ClearInstance resets it.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		// This type has to match NodeType for the association check to accept it later.
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Given node instances associates them with this component instance.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		// Only the exact closed generic type with eight parameters is accepted.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> nodeInstance)
		{
			TypedNodeInstance = nodeInstance;
			return;
		}

		// On failure the prior association is left untouched.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	/// <summary>
	/// Attempts to clear the node instance this component is associated with.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The total number of inputs that this node has.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	/// <summary>
	/// The total number of outputs that this node has.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Gets the input at the given index.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base inputs consume the lower indices first, so the arguments follow them.
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput != null) return baseInput;
		
		// The same rebasing scheme as in the other arity applies. Here the seven arguments take
		// local indices 0 to 6.
		switch(index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			// Overflow is rebased by seven here, which matches the 7 added in NodeInputCount.
			default: index -= 7; break;
		}

		return null;
	}

	/// <summary>
	/// Gets the output at the given index.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null) return baseOutput;
		
		// The index is rebased past the base outputs, so 0 selects Result.
		if(index == 0)
			return Result;

		index -= 1;

		return null;
	}

	/// <summary>
	/// The name of this node.
	/// </summary>
	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => p(arg, o, n, m, l, k, j)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => p(a, arg, n, m, l, k, j)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => p(a, b, arg, m, l, k, j)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => p(a, b, c, arg, l, k, j)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => p(a, b, c, d, arg, k, j)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => p(a, b, c, d, e, arg, j)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => p(a, b, c, d, e, f, arg)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	
	/// <summary>
	/// The result of invoking the proxied function.
	/// </summary>
	public NodeValueOutput<TResult> Result;
	

	/// <inheritdoc/>
	protected override void InitializeSyncMembers()
	{
		// The creation order mirrors the sync member order that GetSyncMember reports.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <inheritdoc/>
	public override ISyncMember GetSyncMember(int index)
	{
		// The sync member indices are 0 to 4 for the base members, 5 to 11 for Arg0 to Arg6, and
		// 12 for Result, giving 13 in all. Changing the order changes what each index refers to.
		switch(index)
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
		// Any index other than 0 to 12 throws.
		default: throw new ArgumentOutOfRangeException();
		}
	}
}

/// <summary>
/// Function proxy implementation for 8 argument functions with return values (i.e. <c>q => p(a, b, c, d, e, f, g, h)</c>).
/// Async version
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Full)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7, TResult> :
	DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T1 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
	where TResult : unmanaged
{
	/// <summary>
	/// The node type that this component proxies.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// The instance of the node managed by this component.
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// The instance of the node managed by this component.
	/// </summary>
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Instantiates a new node and associates it with this component.
	/// </summary>
	public override N Instantiate<N>()
	{
		// A second instantiation is refused while an instance is held.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		// This must be the same closed type as NodeType.
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Given node instances associates them with this component instance.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		// The node must match all nine type arguments exactly.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nodeInstance)
		{
			TypedNodeInstance = nodeInstance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	/// <summary>
	/// Attempts to clear the node instance this component is associated with.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The total number of inputs that this node has.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	/// <summary>
	/// The total number of outputs that this node has.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Gets the input at the given index.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput != null) return baseInput;
		
		// The eight arguments occupy local indices 0 to 7 once the base inputs have been passed.
		switch(index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			// The index is rebased by eight, which matches the count added in NodeInputCount.
			default: index -= 8; break;
		}

		return null;
	}

	/// <summary>
	/// Gets the output at the given index.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null) return baseOutput;
		
		// Only local index 0 maps to Result, and other indices are rebased by one.
		if(index == 0)
			return Result;

		index -= 1;

		return null;
	}

	/// <summary>
	/// The name of this node.
	/// </summary>
	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => p(arg, o, n, m, l, k, j, i)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => p(a, arg, o, n, m, l, k, j)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => p(a, b, arg, n, m, l, k, j)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => p(a, b, c, arg, m, l, k, j)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => p(a, b, c, d, arg, l, k, j)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => p(a, b, c, d, e, arg, k, j)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => p(a, b, c, d, e, f, arg, j)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => p(a, b, c, d, e, f, g, arg)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	
	/// <summary>
	/// The result of invoking the proxied function.
	/// </summary>
	public NodeValueOutput<TResult> Result;
	

	/// <inheritdoc/>
	protected override void InitializeSyncMembers()
	{
		// The base members are initialized before the argument fields.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <inheritdoc/>
	public override ISyncMember GetSyncMember(int index)
	{
		// The members map as base 0 to 4, Arg0 to Arg7 at 5 to 12, and Result at 13, giving 14 in
		// all.
		switch(index)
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
		// An index outside 0 to 13 throws.
		default: throw new ArgumentOutOfRangeException();
		}
	}
}

/// <summary>
/// Function proxy implementation for 3 argument functions with return values (i.e. <c>q => f(a, b, c)</c>).
/// Async version
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Full)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy_0006<T0, T1, T2, TResult> :
	DataModelAsyncMethodProxy<Func<T0, T1, T2, Task<TResult>>>
	where T0 : unmanaged
	where TResult : unmanaged
{
	/// <summary>
	/// The node type that this component proxies.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0006<T0, T1, T2, TResult>);

	/// <summary>
	/// The instance of the node managed by this component.
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0006<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// The instance of the node managed by this component.
	/// </summary>
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Instantiates a new node and associates it with this component.
	/// </summary>
	public override N Instantiate<N>()
	{
		// Only one instance is allowed until ClearInstance is called.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0006<T0, T1, T2, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Given node instances associates them with this component instance.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		// The node must be exactly this four-parameter closed type.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0006<T0, T1, T2, TResult> nodeInstance)
		{
			TypedNodeInstance = nodeInstance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0006<T0, T1, T2, TResult>));
	}

	/// <summary>
	/// Attempts to clear the node instance this component is associated with.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The total number of inputs that this node has.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;
	/// <summary>
	/// The total number of outputs that this node has.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Gets the input at the given index.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput != null) return baseInput;
		
		// Here Arg0 is a value output and Arg1 and Arg2 are object outputs, unlike the arities
		// with six or more arguments. Their local indices are 0 to 2 once the base inputs have
		// been passed.
		switch(index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			// Overflow is rebased by three, which matches NodeInputCount.
			default: index -= 3; break;
		}

		return null;
	}

	/// <summary>
	/// Gets the output at the given index.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null) return baseOutput;
		
		// Local index 0 selects Result, and everything else is rebased by one.
		if(index == 0)
			return Result;

		index -= 1;

		return null;
	}

	/// <summary>
	/// The name of this node.
	/// </summary>
	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => f(arg, p, o)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => f(a, arg, o)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => f(a, b, arg)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	
	/// <summary>
	/// The result of invoking the proxied function.
	/// </summary>
	public NodeValueOutput<TResult> Result;
	

	/// <inheritdoc/>
	protected override void InitializeSyncMembers()
	{
		// The order matches the indices reported by GetSyncMember.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <inheritdoc/>
	public override ISyncMember GetSyncMember(int index)
	{
		// The members map as base 0 to 4, Arg0 to Arg2 at 5 to 7, and Result at 8, giving 9 in
		// all.
		switch(index)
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
		// An index outside 0 to 8 throws.
		default: throw new ArgumentOutOfRangeException();
		}
	}
}

/// <summary>
/// Function proxy implementation for 4 argument functions with return values (i.e. <c>q => f(a, b, c, d)</c>).
/// Async version
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Full)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy_0006<T0, T1, T2, T3, TResult> :
	DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>>
	where T0 : unmanaged
	where T3 : unmanaged
	where TResult : unmanaged
{
	/// <summary>
	/// The node type that this component proxies.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0006<T0, T1, T2, T3, TResult>);

	/// <summary>
	/// The instance of the node managed by this component.
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0006<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// The instance of the node managed by this component.
	/// </summary>
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Instantiates a new node and associates it with this component.
	/// </summary>
	public override N Instantiate<N>()
	{
		// A second instantiation is refused until ClearInstance resets the instance.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0006<T0, T1, T2, T3, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Given node instances associates them with this component instance.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		// Only the exact five-parameter closed type is accepted.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0006<T0, T1, T2, T3, TResult> nodeInstance)
		{
			TypedNodeInstance = nodeInstance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0006<T0, T1, T2, T3, TResult>));
	}

	/// <summary>
	/// Attempts to clear the node instance this component is associated with.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The total number of inputs that this node has.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;
	/// <summary>
	/// The total number of outputs that this node has.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Gets the input at the given index.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput != null) return baseInput;
		
		// The four arguments take local indices 0 to 3 once the base inputs have been passed. Arg0
		// and Arg3 are value outputs, while Arg1 and Arg2 are object outputs.
		switch(index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			// The index is rebased by four, which matches NodeInputCount.
			default: index -= 4; break;
		}

		return null;
	}

	/// <summary>
	/// Gets the output at the given index.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null) return baseOutput;
		
		// Local index 0 is Result, and other indices are rebased by one.
		if(index == 0)
			return Result;

		index -= 1;

		return null;
	}

	/// <summary>
	/// The name of this node.
	/// </summary>
	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => f(arg, p, o, n)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => f(a, arg, o, n)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => f(a, b, arg, n)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	/// <summary>
	/// The reference to the argument node: 
	/// <code>
	/// q => f(a, b, c, arg)
	/// </code>
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	
	/// <summary>
	/// The result of invoking the proxied function.
	/// </summary>
	public NodeValueOutput<TResult> Result;
	

	/// <inheritdoc/>
	protected override void InitializeSyncMembers()
	{
		// The base members are created first so that their indices precede the arguments.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <inheritdoc/>
	public override ISyncMember GetSyncMember(int index)
	{
		// The members map as base 0 to 4, Arg0 to Arg3 at 5 to 8, and Result at 9, giving 10 in
		// all.
		switch(index)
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
		// An index outside 0 to 9 throws.
		default: throw new ArgumentOutOfRangeException();
		}
	}
}
