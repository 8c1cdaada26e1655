/*
 * Wraps a ProtoFlux function-proxy node in synchronized data-model members: eight SyncRef inputs
 * that link to other nodes' outputs, plus Result for the node's object output. Arg0, Arg2 and Arg3
 * reference value outputs, matching the unmanaged constraints on T0, T2 and T3, while Arg1 and
 * Arg4 through Arg7 reference object outputs. Instantiate creates the runtime node at most once,
 * AssociateInstanceInternal can attach an existing one, and ClearInstance empties
 * TypedNodeInstance again. Input and output lookups consult the base class first and then resolve
 * the remaining index against this class's members.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using Elements.Assets;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.ProtoFliterableFunc)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	/// <summary>
	/// T1 is unconstrained, so Arg1 is an object output between two value outputs;
	/// InitializeSyncMembers builds the same mix.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Refuses to run while a node is held, so each proxy creates one node until cleared. Because
	/// of the as cast, an N the node cannot convert to returns null even though TypedNodeInstance
	/// has been set.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Links a node created elsewhere; any other node type throws ArgumentException and leaves
	/// TypedNodeInstance as it was, while a matching node replaces whatever was held.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	/// <summary>
	/// Drops the node so NodeInstance returns null and Instantiate is allowed again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The 8 equals the switch cases in GetInputInternal; the 1 below equals the single Result
	/// branch.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base consumes index by ref first; a null result means the leftover index is relative
		// to Arg0.
		ISyncRef baseInput = base.GetInputInternal(ref index);
		if (baseInput != null)
		{
			return baseInput;
		}
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			case 7:
				return this.Arg7;
			default:
				// Example: a leftover index of 12 hits no case, becomes 4, and null is returned so
				// a further lookup can continue.
				index -= 8;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null)
		{
			return baseOutput;
		}
		// Only Result is added, at relative index 0; other indices drop by one.
		if (index == 0)
		{
			return this.Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Inherited members fill 0 to 4, the arguments 5 to 12 in declaration order and Result 13;
		// inserting a member shifts the rest, and other values throw.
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

	/// <summary>
	/// Static factory returning a proxy built by the parameterless constructor.
	/// </summary>
	public static SyncObjectFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
