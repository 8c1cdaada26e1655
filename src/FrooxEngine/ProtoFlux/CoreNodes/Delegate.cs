/*
 * Wraps function-proxy nodes from the runtime namespace global::FrooxEngine.ProtoFlux.CoreNodes in
 * synchronized data-model components. There is one wrapper per generic shape of Func, with six,
 * seven or eight arguments plus a result. Each wrapper holds one SyncRef per argument, pointing at
 * another node's output, and one value output for the result. Arguments whose type is constrained
 * to unmanaged use value outputs, and the rest use object outputs. A wrapper owns at most one
 * runtime node: Instantiate creates it or AssociateInstanceInternal attaches it, and ClearInstance
 * releases it. Inputs and outputs are found by a flat index that the base class consumes first and
 * each wrapper continues, and GetSyncMember exposes the synchronized members in the order
 * InitializeSyncMembers creates them.
 */
using System;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for an eight-argument function in which T2, T6, T7 and the result are unmanaged. Those
/// four are the only ones carried on value outputs; the other arguments use object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.T1T2)]
public class SyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	where T2 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
	where TResult : unmanaged
{
	// Each SyncRef stores a link to another node's output rather than a value, and ArgN feeds
	// position N of the Func.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	// Unlike the arguments, Result is owned by this wrapper and is created fresh in
	// InitializeSyncMembers.
	public NodeValueOutput<TResult> Result;

	// The global:: prefix is required because, inside the namespace
	// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, a bare FrooxEngine would resolve to the nested
	// FrooxEngine.FrooxEngine namespace. The runtime node also shares its simple name with this
	// wrapper.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	// Null until a node is created or associated, and reset to null by ClearInstance; NodeInstance
	// exposes the same object untyped.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
	public override INode? NodeInstance => TypedNodeInstance;

	// Can be called only once per bound state: a second call without ClearInstance in between
	// throws. The node is stored before the cast, so if it cannot be converted to N, the as
	// operator yields null while the instance stays recorded.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{ throw new InvalidOperationException("Node has already been instantiated"); }
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Binds an existing runtime node instead of creating one, replacing any current instance
	// without the check Instantiate makes. The type test is exact to this generic shape. A node
	// with other type arguments is rejected with ArgumentException, and the previous instance is
	// left unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy)
		{ TypedNodeInstance = syncValueFunctionProxy; }
		else { throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)); }
	}

	// After this, Instantiate may be called again.
	public override void ClearInstance() { TypedNodeInstance = null; }

	// Eight argument inputs are added after whatever the base class declares, and this count must
	// match the cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Resolves a flat input index. The base class gets the first chance; when it returns null, the
	// switch reads index as the base call left it, so 0 here means this class's first argument.
	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input is not null)
		{ return input; }
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			// Subtracting the eight inputs hands the remainder on to a caller walking a longer
			// chain. For example, an index of 10 reaching the switch leaves as 2.
			default: index -= 8; return null;
		}
	}

	// Uses the same chaining as the inputs, with a single result output at local index 0.
	protected override INodeOutput? GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output is not null)
		{ return output; }
		switch (index)
		{
			case 0: return Result;
			// Passes the index on, reduced by this class's one output.
			default: index -= 1; return null;
		}
	}

	public override string NodeName { get; } = "Function Proxy";

	// Base members are created first. Each field must be assigned here because GetSyncMember hands
	// these objects out, and a field left unassigned would be returned as null.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Indexes 0 to 4 are the base members and 5 to 13 follow field order, giving 14 members; any
	// other index throws ArgumentOutOfRangeException. Adding or reordering a field means changing
	// this map, InitializeSyncMembers and the input counts together.
	public override ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new ArgumentOutOfRangeException()
	};

	// Static factory that returns a fresh wrapper with no runtime node bound.
	public static SyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}

/// <summary>
/// Six-argument proxy with T0, T1 and the result unmanaged, so Arg0 and Arg1 are its only
/// value-output arguments.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.T1T2)]
public class SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
	where T0 : unmanaged
	where T1 : unmanaged
	where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult>? TypedNodeInstance { get; private set; }
	public override INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{ throw new InvalidOperationException("Node has already been instantiated"); }
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult> syncValueFunctionProxy)
		{ TypedNodeInstance = syncValueFunctionProxy; }
		else { throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult>)); }
	}

	public override void ClearInstance() { TypedNodeInstance = null; }

	// Six inputs here, matching cases 0 to 5 below.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input is not null)
		{ return input; }
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			// For example, an index of 7 reaching the switch leaves as 1.
			default: index -= 6; return null;
		}
	}

	protected override INodeOutput? GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output is not null)
		{ return output; }
		switch (index)
		{
			case 0: return Result;
			default: index -= 1; return null;
		}
	}

	public override string NodeName { get; } = "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Result sits at 11 because only Arg0 to Arg5 follow the five base members, giving 12 members
	// in all.
	public override ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new ArgumentOutOfRangeException()
	};

	// Factory for the six-argument shape.
	public static SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult> __New() => new SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult>();
}

/// <summary>
/// Shares its name with the six- and eight-argument classes, and C# tells them apart by their
/// number of type parameters. Here T0, T1, T6 and the result are unmanaged.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.T1T2)]
public class SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T6 : unmanaged
	where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
	public override INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{ throw new InvalidOperationException("Node has already been instantiated"); }
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult> syncValueFunctionProxy)
		{ TypedNodeInstance = syncValueFunctionProxy; }
		else { throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult>)); }
	}

	public override void ClearInstance() { TypedNodeInstance = null; }

	// Seven inputs, matching cases 0 to 6.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input is not null)
		{ return input; }
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			// For example, 9 at the switch leaves as 2.
			default: index -= 7; return null;
		}
	}

	protected override INodeOutput? GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output is not null)
		{ return output; }
		switch (index)
		{
			case 0: return Result;
			default: index -= 1; return null;
		}
	}

	public override string NodeName { get; } = "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	// After the five base members come Arg0 to Arg6 at 5 to 11 and Result at 12, thirteen members
	// in all.
	public override ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new ArgumentOutOfRangeException()
	};

	// Factory for the seven-argument shape.
	public static SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// Has the seven-argument layout plus an extra value argument T7. It differs from
/// SyncValueFunctionProxy_003B only in which positions are unmanaged, here T0, T1, T6 and T7.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.T1T2)]
public class SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
	where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
	public override INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{ throw new InvalidOperationException("Node has already been instantiated"); }
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy)
		{ TypedNodeInstance = syncValueFunctionProxy; }
		else { throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)); }
	}

	public override void ClearInstance() { TypedNodeInstance = null; }

	// Eight inputs, matching cases 0 to 7.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input is not null)
		{ return input; }
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			// An index of 8 at the switch, one past Arg7, leaves as 0.
			default: index -= 8; return null;
		}
	}

	protected override INodeOutput? GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (output is not null)
		{ return output; }
		switch (index)
		{
			case 0: return Result;
			default: index -= 1; return null;
		}
	}

	public override string NodeName { get; } = "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Uses the same fourteen-member layout as the other eight-argument class, with Result at 13.
	public override ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new ArgumentOutOfRangeException()
	};

	// Factory for this eight-argument shape.
	public static SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
