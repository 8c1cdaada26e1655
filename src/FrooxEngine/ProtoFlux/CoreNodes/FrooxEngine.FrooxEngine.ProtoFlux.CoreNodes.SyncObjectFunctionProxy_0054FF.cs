/*
 * Keeps the synced, data-model side of an eight-argument function proxy node and binds it to the
 * matching runtime node in FrooxEngine.ProtoFlux.CoreNodes. It shares its name with the
 * seven-argument class, and its extra type parameter makes it a separate generic type. The
 * unmanaged T0, T1, T3, T5 and T7 link to value outputs, T2, T4 and T6 link to object outputs, and
 * Result is an object output. Instantiate or AssociateInstanceInternal fills TypedNodeInstance and
 * ClearInstance empties it. Index lookups let the base class answer first and then map the rest
 * onto Arg0 to Arg7 and Result.
 */
#nullable enable
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Diagnostics.CodeAnalysis;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.All)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	// Arg7 is the argument the seven-argument form lacks; T7 is unmanaged, so it takes a value
	// output.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// Points at the runtime node in FrooxEngine.ProtoFlux.CoreNodes rather than at this proxy's
	// own namespace.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance in between throws instead of replacing the
		// bound node.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_0054 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = syncObjectFunctionProxy_0054;
		// If N does not fit, the as cast returns null while TypedNodeInstance keeps the new node.
		return syncObjectFunctionProxy_0054 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Adopts an existing runtime node. A mismatched type throws ArgumentException without
		// touching TypedNodeInstance.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds eight argument inputs above the base count, agreeing with the eight cases below.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base class consumes its inputs first by lowering index, and only a null result means
		// index now starts at Arg0.
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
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
			// Beyond Arg7 the index is reduced by eight so lookups further on continue from zero;
			// a remaining 10 becomes 2.
			index -= 8;
			return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// After the base outputs, index 0 is Result, and anything larger is lowered by one and
		// returns null.
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_0054()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members must exist before the nine members added here, and these fields are
		// null until this call.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are component members, 3 and 4 the inherited Next and Method, 5 to 12
		// Arg0 to Arg7 and 13 Result. Any other value throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => ((global::FrooxEngine.Component)this).persistent, 
			1 => ((global::FrooxEngine.Component)this).updateOrder, 
			2 => ((global::FrooxEngine.Component)this).EnabledField, 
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Builds a fresh instance of this proxy component, which is distinct from the runtime node
	// Instantiate creates.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
