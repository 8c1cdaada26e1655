/*
 * Two generic proxies link a synchronized data-model node to a runtime ProtoFlux node of the same
 * name, built around a Func of seven or eight arguments with an unmanaged TResult. T0 has no
 * unmanaged constraint here, so Arg0 connects to an object output, and only T5, T7 and TResult are
 * constrained. A proxy holds at most one runtime node in TypedNodeInstance. Instantiate makes it,
 * AssociateInstanceInternal adopts one, and ClearInstance releases it. The input, output and
 * sync-member lookups give indices to the base class first and then map the rest onto the Arg
 * fields and Result in declaration order.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0169

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument form in which T5 is the only unmanaged argument, and so the only input connected
/// through a value output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Group3)]
public class SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T5: unmanaged where TResult: unmanaged
{
	// The global:: prefix is required because, inside this FrooxEngine.FrooxEngine namespace, a
	// bare FrooxEngine prefix would resolve to the nested namespace, which holds this proxy's own
	// same-named class.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Guarded against a second creation. The as cast returns null for an incompatible N, although
	// TypedNodeInstance is still set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Null also fails the type pattern, so passing null throws rather than clearing; ClearInstance
	// is the way to clear. A rejected node leaves the current instance unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}

	// Only drops the reference, which re-enables Instantiate.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base's inputs plus seven arguments. The output count adds just Result.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Indices the base does not claim address Arg0 to Arg6 directly. Trace: a remaining 5 returns
	// Arg5, while a remaining 7 falls past the switch, leaves 0 in index and returns null.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}

		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
		}
		index -= 7;
		return null;
	}

	// After the base, output 0 is Result. Any higher index is decremented by one and null is
	// returned.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var valueOutput = base.GetOutputInternal(ref index);
		if (valueOutput != null)
		{
			return valueOutput;
		}

		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	// References to upstream node outputs, one per function argument, typed by whether that
	// argument is unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	// The base is called first so its members exist before the arguments and Result are created.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

// Indices 0 to 4 are base members, 5 to 11 are Arg0 to Arg6, and 12 is Result. Other indices throw
// ArgumentOutOfRangeException, and reordering shifts every later index.
public override ISyncMember GetSyncMember(int index) => index switch{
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
	// Creates an unlinked proxy whose runtime node comes later from Instantiate.
	public static SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Eight-argument form with T7 also unmanaged: Arg7 connects through a value output, the input
/// count grows by 8, and Result moves to sync index 13.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Group3)]
public class SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T5: unmanaged where T7: unmanaged where TResult: unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}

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
		}
		// Subtracts eight, the number of arguments this class owns, once the index lies beyond
		// them. Example: a remaining 11 becomes 3.
		index -= 8;
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var valueOutput = base.GetOutputInternal(ref index);
		if (valueOutput != null)
		{
			return valueOutput;
		}

		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

// Arg7 takes sync index 12 and Result takes 13. Anything above 13 or below 0 throws.
public override ISyncMember GetSyncMember(int index) => index switch{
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
	// Factory for the eight-argument proxy, without a runtime node attached.
	public static SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_005F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
