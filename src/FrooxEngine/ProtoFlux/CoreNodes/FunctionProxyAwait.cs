/*
 * Declares four generic ProtoFlux data-model classes. Each one pairs a persisted component with a
 * runtime async function proxy node of the same generic shape, and that node's delegate returns a
 * Task of TResult. Each class keeps its runtime node in TypedNodeInstance, which is set either by
 * Instantiate or by AssociateInstanceInternal and reset by ClearInstance. Input, output and
 * sync-member lookups all ask the base class first and then map the remaining index onto the
 * class's own Arg fields and Result. The classes differ only in argument count and in which
 * arguments are unmanaged value outputs.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Elements.Core;
using Elements.Assets;
using SkyFrost.Base;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Nodes.Core;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Nodes.FrooxEngine;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS1591, CS0108
/// <summary>
/// Arguments 2, 6 and 7 are constrained to unmanaged, so they connect through value outputs. The
/// other five arguments are object outputs, and the delegate passed to the base has eight
/// parameters returning Task of TResult.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class AsyncObjectFunctionProxyAlt<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	/// <summary>
	/// Each Arg field holds a reference to the upstream output that supplies that argument. An
	/// object output is used here because T0 has no unmanaged constraint.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	/// <summary>
	/// This is a value output rather than an object output, matching the unmanaged constraint on
	/// T2. Arg6 and Arg7 follow the same rule for T6 and T7.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	/// <summary>
	/// This is the single output owned by this class; GetOutputInternal exposes it at local index
	/// 0.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	/// <summary>
	/// Reports the runtime node type built by Instantiate, which is the namesake type in the
	/// CoreNodes namespace rather than this class.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxyAlt<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// This property holds the runtime node for this component and is null until Instantiate or
	/// AssociateInstanceInternal runs. It is the only state the instance methods share.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxyAlt<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Only one runtime node may exist per component at a time, so ClearInstance must run before a
	/// second call will succeed.
	/// </summary>
	public override N Instantiate<N>()
	{
		// A second call without ClearInstance throws here, before anything is created.
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxyAlt<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		// The node is stored before the cast. If N is a type the node does not convert to, the
		// caller receives null while TypedNodeInstance stays set.
		return node as N;
	}

	/// <summary>
	/// Binds an existing runtime node instead of creating one. A null node fails the pattern test
	/// and reaches the throw.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxyAlt<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		// The exception is thrown when the node is of any other closed generic type, including the
		// same proxy with different type arguments.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxyAlt<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	/// <summary>
	/// Clears only the local reference, which lets Instantiate succeed again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Adds the eight Arg inputs to whatever count the base reports, so this total must stay equal
	/// to the number of cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// The index is shared along the inheritance chain. The base handles its own inputs first and
	/// lowers the index by its count, then this method resolves what remains.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// A non-null result means the index belonged to a base input, so it is returned unchanged.
		ISyncRef input = base.GetInputInternal(ref index);
		if(!(input is null)) return input;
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
			// An index that falls past this class has 8 removed, so a caller can keep searching.
			// For example, a remaining 10 leaves as 2 and the method returns null.
			default: index -= 8; return null;
		}
	}
	/// <summary>
	/// Uses the same ref-index chaining as GetInputInternal, but this class contributes only one
	/// output slot.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (!(output is null)) return output;
		// After the base has consumed its outputs, 0 selects Result. Any other value is reduced by
		// 1 and null is returned.
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	/// <summary>
	/// All four proxy classes share this display name, so the name alone does not reveal the
	/// argument count.
	/// </summary>
	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxyAlt()
	{
	}

	/// <summary>
	/// The base members must be created first because GetSyncMember indices 0–4 point at them.
	/// Until this runs, the Arg fields and Result are null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new();
		Arg1 = new();
		Arg2 = new();
		Arg3 = new();
		Arg4 = new();
		Arg5 = new();
		Arg6 = new();
		Arg7 = new();
		Result = new();
	}

	/// <summary>
	/// The sync-member order is fixed here: five base members, then Arg0–Arg7, then Result, giving
	/// valid indices 0 to 13. Reordering these entries changes which member every index refers to,
	/// and 14 or above throws.
	/// </summary>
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

	/// <summary>
	/// This static factory only calls the parameterless constructor and does not instantiate a
	/// runtime node.
	/// </summary>
	public static AsyncObjectFunctionProxyAlt<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxyAlt<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

#pragma warning disable CS1591, CS0108
/// <summary>
/// This variant has six arguments. T0 and T1 are unmanaged and use value outputs, while T2–T5 use
/// object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged
{
	/// <summary>
	/// Arg0 and Arg1 are value outputs because of the unmanaged constraints. The remaining four
	/// arguments are object outputs.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// The six added inputs match cases 0–5 in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if(!(input is null)) return input;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			// Any remaining index of 6 or more is reduced by 6. For example, 7 becomes 1 and null
			// is returned.
			default: index -= 6; return null;
		}
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (!(output is null)) return output;
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new();
		Arg1 = new();
		Arg2 = new();
		Arg3 = new();
		Arg4 = new();
		Arg5 = new();
		Result = new();
	}

	/// <summary>
	/// In this class, Result sits at index 11 because only six Arg entries follow the five base
	/// members. Index 12 and above throws.
	/// </summary>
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

	public static AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
	}
}

#pragma warning disable CS1591, CS0108
/// <summary>
/// This variant has seven arguments and places T6 last as an unmanaged value argument, alongside T0
/// and T1.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T6 : unmanaged
{
	/// <summary>
	/// Arg0 and Arg1 are value outputs for the unmanaged T0 and T1, and Arg2–Arg5 are object
	/// outputs.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	/// <summary>
	/// The seventh argument is also a value output, matching the unmanaged constraint on T6.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Seven added inputs: Arg0 through Arg6.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if(!(input is null)) return input;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			// A remaining index beyond Arg6 is reduced by 7. For example, 9 becomes 2.
			default: index -= 7; return null;
		}
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (!(output is null)) return output;
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new();
		Arg1 = new();
		Arg2 = new();
		Arg3 = new();
		Arg4 = new();
		Arg5 = new();
		Arg6 = new();
		Result = new();
	}

	/// <summary>
	/// Result is at index 12 here, so the valid range is 0 to 12.
	/// </summary>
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

	public static AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

#pragma warning disable CS1591, CS0108
/// <summary>
/// This variant has eight arguments, like the first class in this file, but with a different
/// layout. T0, T1, T6 and T7 are unmanaged and use value outputs, while T2–T5 use object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	/// <summary>
	/// Arg0, Arg1, Arg6 and Arg7 are value outputs; Arg2–Arg5 are object outputs.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Eight added inputs, the same count as the first class, so the two differ only in which slots
	/// use value outputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if(!(input is null)) return input;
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
			// A remaining index of 8 or more is reduced by 8 and null is returned for the caller
			// to continue.
			default: index -= 8; return null;
		}
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var output = base.GetOutputInternal(ref index);
		if (!(output is null)) return output;
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new();
		Arg1 = new();
		Arg2 = new();
		Arg3 = new();
		Arg4 = new();
		Arg5 = new();
		Arg6 = new();
		Arg7 = new();
		Result = new();
	}

	/// <summary>
	/// Same layout as the first class: base members at 0–4, Arg0–Arg7 at 5–12, and Result at 13.
	/// </summary>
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

	/// <summary>
	/// Like the other factories in this file, this only constructs the component and leaves
	/// TypedNodeInstance null.
	/// </summary>
	public static AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
