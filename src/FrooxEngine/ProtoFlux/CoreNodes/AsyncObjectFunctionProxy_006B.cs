/*
 * Wraps a seven-argument async function proxy node, returning a Task of TResult, as a data model
 * binding with synced inputs and an output. Arg0 to Arg6 and Result are numbered after the base
 * proxy's members, and the input, output and sync member lookups all resolve base members before
 * these. TypedNodeInstance keeps the paired runtime node, which is either created by Instantiate
 * or attached by AssociateInstanceInternal, and ClearInstance clears it for reuse.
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
public class AsyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult>: DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged where T4 : unmanaged
{
	/// <summary>
	/// Only T2 and T4 are constrained to unmanaged, so only Arg2 and Arg4 reference value outputs,
	/// and the other five reference object outputs.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult>);

	/// <summary>
	/// Stays null until Instantiate or AssociateInstanceInternal runs, and ClearInstance sets it
	/// back to null.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A held node blocks another Instantiate, which throws until ClearInstance.
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		// A mismatched N gives null from the as cast, while the created node remains stored.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any node that is not this exact generic type causes an ArgumentException, and the stored
		// node does not change.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null!;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first; only after it returns null is index taken as a
		// local argument position.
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

		// Indices past the seven arguments are lowered by seven, so local 7 becomes 0 for the
		// caller.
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

		// Result answers local output 0; any other index is decremented, so local 2 becomes 1, and
		// null is returned.
		if (index == 0)
		{
			return Result;
		}

		index--;
		return null!;
	}

	public override string NodeName => $"Async Function Proxy";

	public AsyncObjectFunctionProxy_006B()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Base members fill slots 0 to 4, Arg0 to Arg6 fill 5 to 11, and Result fills 12; any other
	/// slot throws ArgumentOutOfRangeException.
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
    /// Creates a binding with no runtime node; Instantiate or AssociateInstanceInternal must follow
    /// before NodeInstance is non-null.
    /// </summary>
    public static AsyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_006B<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
