/*
 * Exposes a runtime async function proxy node with eight arguments and a Task of TResult result as
 * a data model binding. It shares its name with the seven-argument binding in the same namespace,
 * and its generic arity tells them apart. Arg0 to Arg7 are input references and Result is the sole
 * output, both appended after the base proxy's members in every index lookup. Instantiate creates
 * the runtime node or AssociateInstanceInternal attaches one, and ClearInstance releases it.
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
/// Arguments: T0, T1, T2, T3, T4, T5, T6, T7, TResult (2026.9.14.1241)<br />
/// <br />
/// This is an auto-generated wrapper for ProtoFlux Node.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[SuppressMessage("Roslyn", "InconsistentNaming")]
public class AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>: DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
	/// <summary>
	/// Unmanaged-constrained parameters here are T0, T2, T4 and T7, and their arguments reference
	/// value outputs; the remaining arguments reference object outputs.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Null until a node is created or associated, and reset to null by ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against replacing a live node: a second Instantiate throws unless ClearInstance
		// ran in between.
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		// If N does not fit the node type, the as cast returns null, while TypedNodeInstance is
		// still set.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only an exact match for this generic node type is accepted; anything else throws and
		// keeps the previous instance.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null!;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		// Base inputs take precedence, and index is only interpreted locally after the base call
		// returns null.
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
			case 7:
				return Arg7;
		}

		// Out-of-range local indices are reduced by eight for the next lookup, so local 8 becomes
		// 0.
		index -= 8;
		return null;
	}

	protected override INodeOutput? GetOutputInternal(ref int index)
	{
		INodeOutput? output = base.GetOutputInternal(ref index);
		if (output is not null)
		{
			return output;
		}

		// Result is local output 0; otherwise index is decremented by one before returning null,
		// so local 1 becomes 0.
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
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// The first five slots are base members, slots 5 to 12 are Arg0 to Arg7, and slot 13 is
	/// Result; any other index throws ArgumentOutOfRangeException.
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
			12 => Arg7,
			13 => Result,
			_ => throw new ArgumentOutOfRangeException()
		};
    /// <summary>
    /// Returns a new binding with no runtime node attached yet.
    /// </summary>
    public static AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_006A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
