/*
 * Defines four generic proxy components that expose a .NET Func of seven or eight arguments as a
 * ProtoFlux node. Each proxy holds one sync reference per argument, a value output for the result,
 * and the typed runtime node it is bound to. The 0056 pair takes T0 as an unmanaged value input,
 * while the 0057 pair takes it as an object input. In all four, arguments whose type parameter is
 * unmanaged are wired as value connections and the rest as object connections. Instantiate or
 * AssociateInstanceInternal binds the runtime node and ClearInstance unbinds it, while the
 * index-based input, output and sync-member lookups continue counting after those of the base
 * proxy.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant with T0 passed by value: each unmanaged type parameter (T0, T3, T5) gets
/// an INodeValueOutput reference, and each unconstrained one an INodeObjectOutput reference.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Group003)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5,  T6, TResult> : 
    DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T0 : unmanaged
		where T3 : unmanaged		where T5 : unmanaged		where TResult : unmanaged
{
	// Arg0 to Arg6 reference outputs elsewhere that feed the function arguments in order, whereas
	// Result is an output this proxy creates itself.
	public SyncRef<INodeValueOutput<T0>> Arg0;		public SyncRef<INodeObjectOutput<T1>> Arg1;		public SyncRef<INodeObjectOutput<T2>> Arg2;		public SyncRef<INodeValueOutput<T3>> Arg3;		public SyncRef<INodeObjectOutput<T4>> Arg4;		public SyncRef<INodeValueOutput<T5>> Arg5;		public SyncRef<INodeObjectOutput<T6>> Arg6;		public NodeValueOutput<TResult> Result;

	// Names the runtime node class of the same name in the global FrooxEngine.ProtoFlux.CoreNodes
	// namespace, not this proxy, which sits in the doubled FrooxEngine.FrooxEngine namespace.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6,  TResult>);

	// Null until Instantiate or AssociateInstanceInternal binds a node, and null again after
	// ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6,  TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A proxy binds at most one node through this path, so a second call before ClearInstance
		// throws instead of replacing the first.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6,  TResult>();
		TypedNodeInstance = node;
		// The as cast yields null when the new node is not convertible to N, but the node stays
		// stored in TypedNodeInstance either way.
		return node as N;
	}
	// Binds an existing node instead of creating one, overwriting any current binding without the
	// check Instantiate makes.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6,  TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			// A null node or one of another closed generic type lands here and leaves the existing
			// binding untouched.
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6,  TResult>));
		}
	}

	public override void ClearInstance()
	{
		// Clearing the binding is what lets a later Instantiate succeed.
		TypedNodeInstance = null;
	}

	// The added 7 must match the argument cases in GetInputInternal, and the added 1 in
	// NodeOutputCount must match the single Result case.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base proxy sees the index first; when it returns null, whatever index it leaves is
		// then counted from zero against this class's inputs.
		if (base.GetInputInternal(ref index) is { } baseInput) return baseInput;
		switch (index)
		{
			// Indices 0 to 6 map to the arguments in declaration order, and larger ones have 7
			// subtracted so counting can continue past these inputs; for example, 9 comes back as
			// 2 with null.
			case 0: return Arg0;		case 1: return Arg1;		case 2: return Arg2;		case 3: return Arg3;		case 4: return Arg4;		case 5: return Arg5;		case 6: return Arg6;		default: index -= 7; return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Follows the same pattern as the inputs: base outputs first, then Result at local index
		// 0, with 1 subtracted for anything beyond it.
		if (base.GetOutputInternal(ref index) is { } baseOutput) return baseOutput;
		switch (index)
		{
			case 0: return Result;		default: index -= 1; return null;
		}
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Runs after the base initialization so base members exist first; each argument gets its
		// own new reference and Result its own new output.
		Arg0 = new SyncRef<INodeValueOutput<T0>>();		Arg1 = new SyncRef<INodeObjectOutput<T1>>();		Arg2 = new SyncRef<INodeObjectOutput<T2>>();		Arg3 = new SyncRef<INodeValueOutput<T3>>();		Arg4 = new SyncRef<INodeObjectOutput<T4>>();		Arg5 = new SyncRef<INodeValueOutput<T5>>();		Arg6 = new SyncRef<INodeObjectOutput<T6>>();		Result = new NodeValueOutput<TResult>();
	}

	// Indexes 0 to 4 return base members and 5 onward follow the field order Arg0 to Arg6, then
	// Result. Any other index, including a negative one, throws, so inserting a field shifts every
	// later index.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Next,
		4 => Method,
		5 => Arg0,		6 => Arg1,		7 => Arg2,		8 => Arg3,		9 => Arg4,		10 => Arg5,		11 => Arg6,		12 => Result,		_ => throw new ArgumentOutOfRangeException()
	};

	// Static factory returning a new proxy with no node bound.
	public static SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6,  TResult> __New() => new SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6,  TResult>();
}

/// <summary>
/// Eight-argument form of the 0056 proxy, adding Arg7 as a value input because T7 is unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Group003)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5,  T6, T7, TResult> : 
    DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T0 : unmanaged
		where T3 : unmanaged		where T5 : unmanaged		where T7 : unmanaged		where TResult : unmanaged
{
	// Field layout matches the seven-argument 0056 proxy, with Arg7 inserted before Result.
	public SyncRef<INodeValueOutput<T0>> Arg0;		public SyncRef<INodeObjectOutput<T1>> Arg1;		public SyncRef<INodeObjectOutput<T2>> Arg2;		public SyncRef<INodeValueOutput<T3>> Arg3;		public SyncRef<INodeObjectOutput<T4>> Arg4;		public SyncRef<INodeValueOutput<T5>> Arg5;		public SyncRef<INodeObjectOutput<T6>> Arg6;		public SyncRef<INodeValueOutput<T7>> Arg7;		public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6,  T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6,  T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Same single-binding rule as the seven-argument form: throws until ClearInstance runs.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6,  T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Replaces any current binding; a mismatched or null node throws instead.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6,  T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6,  T7, TResult>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Raised to 8 for Arg7, which must stay in step with the eight argument cases below.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is { } baseInput) return baseInput;
		switch (index)
		{
			// With eight local inputs, index 10 returns null and is left at 2 for whoever
			// continues the count.
			case 0: return Arg0;		case 1: return Arg1;		case 2: return Arg2;		case 3: return Arg3;		case 4: return Arg4;		case 5: return Arg5;		case 6: return Arg6;		case 7: return Arg7;		default: index -= 8; return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } baseOutput) return baseOutput;
		switch (index)
		{
			case 0: return Result;		default: index -= 1; return null;
		}
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();		Arg1 = new SyncRef<INodeObjectOutput<T1>>();		Arg2 = new SyncRef<INodeObjectOutput<T2>>();		Arg3 = new SyncRef<INodeValueOutput<T3>>();		Arg4 = new SyncRef<INodeObjectOutput<T4>>();		Arg5 = new SyncRef<INodeValueOutput<T5>>();		Arg6 = new SyncRef<INodeObjectOutput<T6>>();		Arg7 = new SyncRef<INodeValueOutput<T7>>();		Result = new NodeValueOutput<TResult>();
	}

	// Arg7 takes index 12, which moves Result to 13 compared with the seven-argument form.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Next,
		4 => Method,
		5 => Arg0,		6 => Arg1,		7 => Arg2,		8 => Arg3,		9 => Arg4,		10 => Arg5,		11 => Arg6,		12 => Arg7,		13 => Result,		_ => throw new ArgumentOutOfRangeException()
	};

	// Static factory for an unbound eight-argument proxy.
	public static SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6,  T7, TResult> __New() => new SyncValueFunctionProxy_0056<T0, T1, T2, T3, T4, T5, T6,  T7, TResult>();
}

/// <summary>
/// Seven-argument 0057 form: T0 is unconstrained here, so only T3, T5 and TResult are unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Group003)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5,  T6, TResult> : 
    DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T3 : unmanaged		where T5 : unmanaged		where TResult : unmanaged
{
	// Arg0 is an object-output reference, the one field type that differs from the seven-argument
	// 0056 proxy.
	public SyncRef<INodeObjectOutput<T0>> Arg0;		public SyncRef<INodeObjectOutput<T1>> Arg1;		public SyncRef<INodeObjectOutput<T2>> Arg2;		public SyncRef<INodeValueOutput<T3>> Arg3;		public SyncRef<INodeObjectOutput<T4>> Arg4;		public SyncRef<INodeValueOutput<T5>> Arg5;		public SyncRef<INodeObjectOutput<T6>> Arg6;		public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6,  TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6,  TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a node is already bound, so ClearInstance must run before instantiating again.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6,  TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Accepts only this exact closed 0057 type; a 0056 node with the same type arguments would not
	// match and throws.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6,  TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6,  TResult>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven inputs here, matching the cases in GetInputInternal below.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is { } baseInput) return baseInput;
		switch (index)
		{
			// Same mapping as the 0056 form; only the connection kind behind Arg0 differs, not its
			// index.
			case 0: return Arg0;		case 1: return Arg1;		case 2: return Arg2;		case 3: return Arg3;		case 4: return Arg4;		case 5: return Arg5;		case 6: return Arg6;		default: index -= 7; return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } baseOutput) return baseOutput;
		switch (index)
		{
			case 0: return Result;		default: index -= 1; return null;
		}
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();		Arg1 = new SyncRef<INodeObjectOutput<T1>>();		Arg2 = new SyncRef<INodeObjectOutput<T2>>();		Arg3 = new SyncRef<INodeValueOutput<T3>>();		Arg4 = new SyncRef<INodeObjectOutput<T4>>();		Arg5 = new SyncRef<INodeValueOutput<T5>>();		Arg6 = new SyncRef<INodeObjectOutput<T6>>();		Result = new NodeValueOutput<TResult>();
	}

	// Member order is identical to the seven-argument 0056 proxy, so Result is at 12.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Next,
		4 => Method,
		5 => Arg0,		6 => Arg1,		7 => Arg2,		8 => Arg3,		9 => Arg4,		10 => Arg5,		11 => Arg6,		12 => Result,		_ => throw new ArgumentOutOfRangeException()
	};

	// Static factory for an unbound seven-argument 0057 proxy.
	public static SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6,  TResult> __New() => new SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6,  TResult>();
}

/// <summary>
/// Eight-argument 0057 form with T0 as an object input and T3, T5, T7 and TResult unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Group003)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5,  T6, T7, TResult> : 
    DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T3 : unmanaged		where T5 : unmanaged		where T7 : unmanaged		where TResult : unmanaged
{
	// Arg7 is a value input, so value and object inputs alternate from Arg2 onward.
	public SyncRef<INodeObjectOutput<T0>> Arg0;		public SyncRef<INodeObjectOutput<T1>> Arg1;		public SyncRef<INodeObjectOutput<T2>> Arg2;		public SyncRef<INodeValueOutput<T3>> Arg3;		public SyncRef<INodeObjectOutput<T4>> Arg4;		public SyncRef<INodeValueOutput<T5>> Arg5;		public SyncRef<INodeObjectOutput<T6>> Arg6;		public SyncRef<INodeValueOutput<T7>> Arg7;		public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6,  T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6,  T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Same single-binding guard as the other variants.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6,  T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Overwrites any existing binding when the node matches this exact type, and throws
		// otherwise.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6,  T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6,  T7, TResult>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Counts eight inputs, and this total must track the cases in GetInputInternal if an argument
	// is added or removed.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is { } baseInput) return baseInput;
		switch (index)
		{
			// Indices 0 to 7 select the arguments, and anything higher is reduced by 8 before null
			// is returned.
			case 0: return Arg0;		case 1: return Arg1;		case 2: return Arg2;		case 3: return Arg3;		case 4: return Arg4;		case 5: return Arg5;		case 6: return Arg6;		case 7: return Arg7;		default: index -= 8; return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } baseOutput) return baseOutput;
		switch (index)
		{
			case 0: return Result;		default: index -= 1; return null;
		}
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();		Arg1 = new SyncRef<INodeObjectOutput<T1>>();		Arg2 = new SyncRef<INodeObjectOutput<T2>>();		Arg3 = new SyncRef<INodeValueOutput<T3>>();		Arg4 = new SyncRef<INodeObjectOutput<T4>>();		Arg5 = new SyncRef<INodeValueOutput<T5>>();		Arg6 = new SyncRef<INodeObjectOutput<T6>>();		Arg7 = new SyncRef<INodeValueOutput<T7>>();		Result = new NodeValueOutput<TResult>();
	}

	// Arg7 sits at 12 and Result at 13, after the five base members.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Next,
		4 => Method,
		5 => Arg0,		6 => Arg1,		7 => Arg2,		8 => Arg3,		9 => Arg4,		10 => Arg5,		11 => Arg6,		12 => Arg7,		13 => Result,		_ => throw new ArgumentOutOfRangeException()
	};

	// Static factory for an unbound eight-argument 0057 proxy.
	public static SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6,  T7, TResult> __New() => new SyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6,  T7, TResult>();
}
