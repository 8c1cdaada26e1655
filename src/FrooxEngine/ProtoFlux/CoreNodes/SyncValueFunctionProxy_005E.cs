/*
 * Two generic proxy classes link a synchronized data-model node to a runtime ProtoFlux node of the
 * same name, built around a Func of seven or eight arguments with an unmanaged TResult. Each proxy
 * holds at most one runtime node in TypedNodeInstance. Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance releases it so it can be
 * created again. Arguments are SyncRef fields that point at other nodes' outputs, and Result is
 * the single output. The input, output and sync-member lookups give indices to the base class
 * first and then map what remains onto these fields in declaration order.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0169
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument form: T0 and T5 are constrained to unmanaged, so they connect through value
/// outputs, and the other arguments connect through object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Group3)]
public class SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0: unmanaged where T5: unmanaged where TResult: unmanaged
{
	// The global:: prefix is required because, inside the enclosing FrooxEngine.FrooxEngine
	// namespace, a bare FrooxEngine prefix would resolve to the nested namespace, which holds this
	// proxy's own same-named class.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// The runtime node is created only once, and a second call without ClearInstance throws. The
	// as cast yields null for an N the node does not derive from, but TypedNodeInstance is still
	// set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) {
			throw new System.InvalidOperationException("Node has already been instantiated");
		} else {
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}
	}

	// A null or differently typed node fails the type pattern and throws ArgumentException,
	// leaving any previous instance in place.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) {
			TypedNodeInstance = typedNode;
		} else {
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}
	}

	// Only forgets the reference, which lets Instantiate run again. The runtime node itself is not
	// touched.
	public override void ClearInstance()
	{
		TypedNodeInstance = default;
	}

	// Seven argument inputs and one Result output are added on top of whatever the base declares.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The base sees index first and may lower it through the ref, so whatever is left counts from
	// Arg0. Example: a remaining 4 returns Arg4, while a remaining 9 misses the switch, becomes 2
	// and yields null, handing the caller an index relative to what follows these inputs.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is var syncRef && syncRef != null) {
			return syncRef;
		}

		switch (index) {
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

		index -= 7;
		return null;
	}

	// Outputs follow the same scheme: after the base, index 0 is Result, and any other index is
	// reduced by one before null is returned.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is var valueOutput && valueOutput != null) {
			return valueOutput;
		}

		if (index == 0) {
			return Result;
		}

		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	// Each argument holds a reference to another node's output rather than a stored value: value
	// outputs for the unmanaged type parameters, object outputs for the rest.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	// The base members are created first, then the arguments in order, and Result last.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();

		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// Fixed numbering of all synchronized members: 0 to 4 come from the base, 5 to 11 are Arg0 to
	// Arg6, and 12 is Result. Any other index throws ArgumentOutOfRangeException, and inserting a
	// member shifts every later index.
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
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	// Static factory that returns a fresh proxy, not a runtime node. The runtime node comes later
	// from Instantiate.
	public static SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Eight-argument form with the same logic: T7 is also unmanaged and connects through a value
/// output, there are eight inputs, and Result moves to sync index 13.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Group3)]
public class SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0: unmanaged where T5: unmanaged where T7: unmanaged where TResult: unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) {
			throw new System.InvalidOperationException("Node has already been instantiated");
		} else {
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) {
			TypedNodeInstance = typedNode;
		} else {
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = default;
	}

	// With eight inputs here, the fall-through subtraction in GetInputInternal is 8. Example: a
	// remaining 10 becomes 2.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is var syncRef && syncRef != null) {
			return syncRef;
		}

		switch (index) {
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

		index -= 8;
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is var valueOutput && valueOutput != null) {
			return valueOutput;
		}

		if (index == 0) {
			return Result;
		}

		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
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

		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// Arg7 takes index 12, which pushes Result to 13.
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
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	public static SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
