/*
 * Wraps runtime async function proxy nodes as data-model components, with one class for each
 * argument pattern: six, seven or eight arguments, each with a fixed mix of value and object
 * inputs. Each wrapper either creates or adopts one runtime node of the matching closed generic
 * type and keeps it in TypedNodeInstance until ClearInstance drops it. Arguments are SyncRef
 * fields that point at outputs of other nodes. Type parameters constrained to unmanaged are wired
 * through value outputs, the rest through object outputs, and the single Result is an object
 * output. Inputs, outputs and sync members are addressed by index, with the base class's entries
 * first and this class's entries numbered after them.
 */
using Elements.Core;
using ProtoFlux.Core;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

#pragma warning disable CS1591, CS0419

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxies an async method shaped as Func of six arguments returning Task of TResult. T1 to T4 are
/// unmanaged and read from value outputs, while the unconstrained T0 and T5 are read from object
/// outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Objects)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> 
	where T1 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
{
	// The runtime node type this wrapper stands for is the same-named generic class in the global
	// FrooxEngine.ProtoFlux.CoreNodes namespace, closed over the same type arguments.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult>);

	// Holds the one runtime node tied to this wrapper. Instantiate or AssociateInstanceInternal
	// set it, and ClearInstance resets it to null.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node and records it before returning it, and throws while an instance is
	// already held. The result is cast with as, so if N is not a type the node converts to, the
	// caller gets null even though the node is still stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) 
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node; 
		return node as N;
	}

	// Binds an existing runtime node. Anything that is neither this closed generic type nor
	// derived from it throws and leaves the previous instance in place; the same class with other
	// type arguments also throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult> _node) 
		{
			TypedNodeInstance = _node;
		}
		else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult>));
	}

	// Drops the link to the runtime node so that Instantiate can be called again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}


	// Each Arg field references the output of another node that supplies the argument at the same
	// position in the proxied signature. Object arguments such as T0 use object outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	// T1 to T4 are unmanaged and so come from value outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	// Output slot carrying the result of type TResult.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// These counts must equal the cases handled in GetInputInternal and GetOutputInternal below,
	// six inputs and one output here, or lookups past the base entries will miss or overlap.
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Resolves an input by a position that counts the base inputs first. Once the base returns
	// null, index is treated as local to this class, so a local 2 returns Arg2. An index past the
	// six arguments is reduced by six and null is returned, so a caller can continue with what
	// remains: a local 8 leaves 2.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput != null) return baseInput;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			default: index -= 6; return null;
		}
	}

	// Outputs follow the same scheme: local 0 is Result, and anything higher is reduced by one and
	// yields null, so a local 3 leaves 2.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null) return baseOutput;
		switch (index)
		{
			case 0: return Result;
			default: index -= 1; return null;
		}
	}

	// Display name shared by every wrapper here, whatever its argument count or layout.
	public override string NodeName => "Async Function Proxy";
	// Runs the base setup first, then allocates each argument reference and the result output.
	// These fields stay null until this method has run.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	// Maps a fixed member index to a field. Indices 0 to 4 are the inherited members, 5 to 10 are
	// Arg0 to Arg5, and 11 is Result; any other index throws ArgumentOutOfRangeException.
	// Inserting or reordering fields shifts every later index, so this table must change with
	// them.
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

	// Static factory that returns a fresh wrapper with no runtime node attached.
	public static AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
/// <summary>
/// Seven-argument form, like the six-argument class but with an added unmanaged T6 read from a
/// value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Objects)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> 
	where T1 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T6 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Keeps the same single-instance rule as the six-argument form: it throws while
	// TypedNodeInstance is set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) 
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult>();
		// The node is stored before it is returned, so later calls see it and refuse to create
		// another.
		TypedNodeInstance = node; 
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts only this eight-parameter closed type or a subclass; the six-argument class with
		// the same leading types is rejected.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult> _node) 
		{
			TypedNodeInstance = _node;
		}
		else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}


	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	// The extra unmanaged argument is wired through a value output like T1 to T4.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// Seven inputs and one output, matching the seven argument cases and the Result case below.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// After the base inputs, local indices 0 to 6 return Arg0 to Arg6. A larger index is lowered
	// by seven and null is returned, so a local 9 leaves 2 for the next lookup.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput != null) return baseInput;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			default: index -= 7; return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null) return baseOutput;
		switch (index)
		{
			case 0: return Result;
			default: index -= 1; return null;
		}
	}

	public override string NodeName => "Async Function Proxy";
	// Arg6 is allocated after Arg5 and before Result, so all seven references exist once this
	// returns.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	// Inherited members stay at 0 to 4, Arg0 to Arg6 take 5 to 11 and Result moves to 12; other
	// indices throw.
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

	public static AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
/// <summary>
/// Eight-argument form, adding unmanaged T6 and T7, both read from value outputs, while T0 and T5
/// remain object inputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Objects)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> 
	where T1 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) 
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node; 
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only a node of this exact nine-parameter closed type or a subclass is accepted; anything
		// else throws ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7, TResult> _node) 
		{
			TypedNodeInstance = _node;
		}
		else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}


	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	// The last argument is unmanaged and read from a value output.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// Eight argument inputs plus the one Result output, kept equal to the cases handled below.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Local indices 0 to 7 map to Arg0 to Arg7. Beyond that the index drops by eight and null is
	// returned, so a local 10 leaves 2.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput != null) return baseInput;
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
			default: index -= 8; return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null) return baseOutput;
		switch (index)
		{
			case 0: return Result;
			default: index -= 1; return null;
		}
	}

	public override string NodeName => "Async Function Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	// Result sits at 13 because Arg7 takes 12, while the inherited members keep 0 to 4.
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

	public static AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
/// <summary>
/// Same six-argument shape as the first class, but the first two arguments swap roles. T0 is
/// unmanaged and read from a value output, T1 comes from an object output, T2 to T4 from value
/// outputs, and T5 from an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Objects)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> 
	where T0 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws while an instance is held, just as in the other classes; ClearInstance must run
		// before a new node can be created.
		if (TypedNodeInstance != null) 
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node; 
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> _node) 
		{
			TypedNodeInstance = _node;
		}
		else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}


	// Unlike the first class, Arg0 here is a value reference, matching the unmanaged constraint on
	// T0.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	// Arg1 is an object reference because T1 carries no unmanaged constraint.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// Six inputs and one output, as in the first class; the layout differs only in which
	// references read values and which read objects.
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Input positions match the first class, so a local 1 returns Arg1, though here it is an
	// object reference rather than a value reference.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput != null) return baseInput;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			default: index -= 6; return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null) return baseOutput;
		switch (index)
		{
			case 0: return Result;
			default: index -= 1; return null;
		}
	}

	public override string NodeName => "Async Function Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	// Same index table as the first class, with 5 to 10 for Arg0 to Arg5 and 11 for Result; only
	// the field types behind 5 and 6 differ.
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

	// Returns a new wrapper with no runtime node attached, so Instantiate or association is still
	// needed before NodeInstance is non-null.
	public static AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0022<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
