/*
 * Five generic component classes each stand in, on the data-model side, for the engine node type
 * of the same name and type arguments. Each exposes one synced reference per function argument and
 * a single value output for the result. A class holds at most one typed node instance, which it
 * either creates in Instantiate or binds in AssociateInstanceInternal, and releases in
 * ClearInstance. Input and output lookups ask the base class first and resolve only the index it
 * leaves over against the local slots. Sync member indices 0 to 4 are base members, followed by
 * the arguments in order and then the result.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
#pragma warning disable CS0169
#pragma warning disable CS8618
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for a six-argument function. Arguments 1, 2 and 5 and the result are constrained to
/// unmanaged types and are wired through value outputs; arguments 0, 3 and 4 have no constraint and
/// are wired through object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value2Out)]
public class SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
	// T0 is unconstrained, so this argument can only link to an object output.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	// T1 is unmanaged, which is what allows the value-output interface here.
	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	// The only local output; GetOutputInternal returns it when the index left after the base
	// lookup is 0.
	public NodeValueOutput<TResult> Result;

	// Refers to the engine node type in the global namespace, not to this class, which shares its
	// name but lives in the nested FrooxEngine.FrooxEngine namespace.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>);

	// Hides the base member with the concrete node type. It is set only by Instantiate or
	// AssociateInstanceInternal and reset to null by ClearInstance.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the node at most once per proxy; a second call before ClearInstance throws rather
	// than replacing the existing node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Stores the new node in TypedNodeInstance before returning, so a later call sees it as
		// already instantiated.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>());
		// The as cast yields null when N is not compatible with the node type, but the node stays
		// stored either way.
		return instance as N;
	}

	// Binds an existing node instead of creating one. A wrong type or null argument fails the as
	// cast and throws ArgumentException, leaving the current instance unchanged; a matching node
	// replaces any instance already held.
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>;
		if (instance == null)
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>));
		}
		TypedNodeInstance = instance;
	}

	// Drops the reference so Instantiate can succeed again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six argument inputs are added on top of whatever inputs the base class declares.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The base resolves the index first and may change it through ref. If it returns null, the
	// remaining index picks an argument: for example, a remaining 3 returns Arg3.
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
		default:
			// Past the six local inputs, the index is reduced by six so that a caller further down
			// can continue from it; for example, 8 leaves 2.
			index -= 6;
			return null;
		}
	}

	// Works like the input lookup, with the base tried first; with a single local output only a
	// remaining index of 0 hits Result.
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
		// One local output is consumed, so a remaining 2 comes back as 1.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_0019()
	{
	}

	// The base members are created first, then each argument reference and the result in
	// declaration order.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Fixed mapping in which 0 to 4 are base members (persistent, updateOrder, EnabledField, Next,
	// Method), 5 to 10 are Arg0 to Arg5 and 11 is Result. Any other index throws
	// ArgumentOutOfRangeException.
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
			11 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns a fresh, not yet instantiated proxy.
	public static SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, TResult>();
	}
}

/// <summary>
/// Seven-argument variant of the proxy above. It keeps the same value and object split for
/// arguments 0 to 5 and adds Arg6, whose type is unmanaged and therefore linked through a value
/// output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value2Out)]
public class SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	// Added argument; T6 carries the unmanaged constraint.
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The assignment inside the expression both records the node and provides the local that
		// is returned.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>());
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (instance == null)
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}
		TypedNodeInstance = instance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven local inputs follow the base inputs.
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
		default:
			// Indices 0 to 6 are local here, so a remaining index of 9 becomes 2 after this
			// subtraction.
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
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_0019()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Result moves to index 12 because Arg6 takes 11; the base members stay at 0 to 4.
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

	// Returns a new proxy with no node instance attached.
	public static SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Eight-argument variant. Arguments 1, 2 and 5 to 7 and the result are unmanaged and linked
/// through value outputs, while 0, 3 and 4 are linked through object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value2Out)]
public class SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	// Last argument slot; T7 is unmanaged, so it takes a value output.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guard against creating a second node while one is still held.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (instance == null)
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
		TypedNodeInstance = instance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight argument inputs on top of the base count.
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
		default:
			// With eight local inputs, a remaining index of 8 becomes 0 for the next resolver.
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

	public SyncValueFunctionProxy_0019()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Arguments occupy 5 to 12 and Result occupies 13; indices outside 0 to 13 throw.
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

	// Factory for an empty eight-argument proxy.
	public static SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Five-argument proxy with its own layout: arguments 0 and 2 and the result are unmanaged value
/// links, while arguments 1, 3 and 4 are object links.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value2Out)]
public class SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T2 : unmanaged where TResult : unmanaged
{
	// Unlike the classes above, the first argument here is a value output because T0 is unmanaged.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	// T1 has no constraint, so this argument links to an object output.
	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, TResult> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, TResult>());
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, TResult>;
		// Also throws when node is null, since the as cast then yields null.
		if (instance == null)
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, TResult>));
		}
		TypedNodeInstance = instance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Five local inputs are added after the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 5;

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
		default:
			// Five slots are consumed, so a remaining 7 becomes 2.
			index -= 5;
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

	public SyncValueFunctionProxy_001A()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Result sits at 10, directly after Arg4 at 9.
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
			10 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new five-argument proxy with no node attached.
	public static SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, TResult>();
	}
}

/// <summary>
/// Six-argument form of the layout above. It adds Arg5, whose type is unmanaged and therefore
/// linked through a value output; arguments 1, 3 and 4 remain object links.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value2Out)]
public class SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T2 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	// Added argument; T5 is constrained to unmanaged.
	public SyncRef<INodeValueOutput<T5>> Arg5;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiation is allowed once until ClearInstance resets the instance.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult>());
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult>;
		if (instance == null)
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult>));
		}
		TypedNodeInstance = instance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six local inputs on top of the base count.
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
		default:
			// A remaining index of 6 or more is reduced by six; for example, 6 becomes 0.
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

	public SyncValueFunctionProxy_001A()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Arg0 to Arg5 map to 5 to 10 and Result maps to 11; any other index throws
	// ArgumentOutOfRangeException.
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
			11 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Factory for a fresh six-argument proxy.
	public static SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncValueFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
