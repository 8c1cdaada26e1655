/*
 * Connects a seven-argument async function proxy node, returning a Task of TResult, to the data
 * model as synced members. Inputs Arg0 to Arg6 and the Result output come after the base proxy's
 * members, and each index lookup asks the base first before mapping the remainder to these
 * members. The runtime node is held in TypedNodeInstance, which Instantiate or
 * AssociateInstanceInternal fill and ClearInstance empties.
 */
#pragma warning disable CS0109 // disable warning about redundant 'new' keyword

using System;
using System.Diagnostics.CodeAnalysis;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Binding for a generic ProtoFlux Node.<br />
/// <br />
/// Category: ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes<br />
/// Arguments: T0, T1, T2, T3, T4, T5, T6, TResult (2026.9.14.1241)<br />
/// <br />
/// This is an auto-generated wrapper for ProtoFlux Node.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[SuppressMessage("Roslyn", "InconsistentNaming")]
public class AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult>: DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
	/// <summary>
	/// T0, T2 and T4 are unmanaged, so Arg0, Arg2 and Arg4 reference value outputs, and the other
	/// four reference object outputs.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult>);

	/// <summary>
	/// One node per binding: null before creation or association and after ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Creating a second node while one is held throws InvalidOperationException.
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		// Returns null through the as cast when N does not match, though the node is kept.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Rejects nodes of any other type with an ArgumentException and leaves the stored node as
		// it was.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null!;
	}

	/// <summary>
	/// Seven argument inputs are added to the base inputs, and one result output to the base
	/// outputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		// The base inputs are consulted first; a null result means index now counts from this
		// class's first argument.
		ISyncRef? syncRef = base.GetInputInternal(ref index);
		if (syncRef is not null)
		{
			return syncRef;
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
		}

		// Indices beyond the seven local inputs are lowered by seven, for example local 9 becomes
		// 2.
		index -= 7;
		return null;
	}

	protected override INodeOutput? GetOutputInternal(ref int index)
	{
		INodeOutput? output = base.GetOutputInternal(ref index);
		if (output is not null)
		{
			return output;
		}

		// Local output 0 is Result; any higher index is lowered by one and null is returned.
		if (index == 0)
		{
			return Result;
		}

		index--;
		return null!;
	}

	public override string NodeName => $"Async Function Proxy";

	public AsyncObjectFunctionProxy_006A()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Slots 0 to 4 are base members, 5 to 11 are Arg0 to Arg6, and 12 is Result; any other slot
	/// throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) =>
		index switch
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
    /// <summary>
    /// Makes a new, unbound binding through the parameterless constructor.
    /// </summary>
    public static AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
