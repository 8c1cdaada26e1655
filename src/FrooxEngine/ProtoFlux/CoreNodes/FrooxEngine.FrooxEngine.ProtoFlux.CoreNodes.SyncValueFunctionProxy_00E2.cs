/*
 * Holds the synced wiring for the node type of the same name in
 * global::FrooxEngine.ProtoFlux.CoreNodes, whose base is a method proxy over a Func of eight
 * arguments and a TResult. It creates or adopts exactly one typed node, and exposes Arg0 to Arg7
 * as inputs and Result as an output through index lookups chained after the base class.
 * GetSyncMember lists every synced member at a fixed position.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using Elements.Core;
#pragma warning disable CS0108, CS0169, CS0162, CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Complex)]
public class SyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	/// <summary>
	/// This stays null until Instantiate or AssociateInstanceInternal sets the typed node, and
	/// becomes null again after ClearInstance.
	/// </summary>
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A held node must be cleared first, or this throws InvalidOperationException.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type, including this class with different type arguments, throws
		// ArgumentException. An already held node is overwritten on success.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// These counts must match the case lists below, eight argument cases and one Result case.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		// The base class gets the first turn at the index, and a non-null answer from it wins.
		if (baseInput != null) return baseInput;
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
				// An index past Arg7 drops by eight before returning null; for example, 8 becomes
				// 0.
				index -= 8;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null) return baseOutput;
		// Index 0 is Result, and anything higher drops by one and gives null.
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base members are created before these fields, matching their earlier positions 0 to 4 in
		// GetSyncMember.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions 5 to 13 follow the field declarations; any index outside 0 to 13 throws
		// ArgumentOutOfRangeException.
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			case 12:
				return Arg7;
			case 13:
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	public static SyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		=> new SyncValueFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
