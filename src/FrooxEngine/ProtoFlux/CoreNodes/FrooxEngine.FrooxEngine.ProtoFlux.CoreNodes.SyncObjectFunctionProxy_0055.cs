/*
 * Keeps the synced, data-model side of a seven-argument function proxy node and binds it to the
 * same-named runtime node in FrooxEngine.ProtoFlux.CoreNodes. Unlike SyncObjectFunctionProxy_0054,
 * T0 carries no unmanaged constraint. Arg0 therefore links to an object output, as do Arg2, Arg4
 * and Arg6, while Arg1, Arg3 and Arg5 link to value outputs. Instantiate or
 * AssociateInstanceInternal sets TypedNodeInstance, and ClearInstance clears it for reuse. The
 * lookups give the base class first claim on each index and then map the remainder onto the seven
 * arguments and Result.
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
public class SyncObjectFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	// T0 has no unmanaged constraint, so this slot takes an object output rather than a value
	// output.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// Names the runtime node type in FrooxEngine.ProtoFlux.CoreNodes, not this proxy's own
	// namespace.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one bound runtime node is allowed, so ClearInstance has to come before another
		// Instantiate.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult> syncObjectFunctionProxy_0055 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = syncObjectFunctionProxy_0055;
		// The as cast returns null for an incompatible N, yet the new node is still held in
		// TypedNodeInstance.
		return syncObjectFunctionProxy_0055 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type throws ArgumentException and keeps the existing binding.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds seven argument inputs above the base count, one for each case in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// A non-null base result is a base input. Otherwise index has been lowered past the base
		// inputs, so a remaining 0 returns Arg0.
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
		default:
			// Past Arg6 the index is reduced by seven for any later lookup; a remaining 8 leaves
			// 1.
			index -= 7;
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
		// Index 0 here is Result, the one added output, and larger values are lowered by one and
		// return null.
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_0055()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are built first, and each argument and Result field is null until this
		// runs.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Uses a fixed order: 0 to 2 component members, 3 Next, 4 Method, 5 to 11 Arg0 to Arg6 and
		// 12 Result. Other indices throw, and swapping entries changes what each index resolves
		// to.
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
			12 => Result, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new proxy component of this type, not a runtime node.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
