/*
 * Binds a runtime async function proxy node, whose delegate takes eight arguments and returns a
 * Task of TResult, into the data model. Eight input references, Arg0 to Arg7, and one Result
 * output are laid out after the base proxy's members. The input, output and sync member lookups
 * all count base members first and this class's members after them. The runtime node is either
 * built by Instantiate or attached by AssociateInstanceInternal, and ClearInstance drops it so
 * that it can be set again.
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
public class AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult>: DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
	/// <summary>
	/// Arguments whose type parameter is constrained to unmanaged (T1, T2, T4, T7) reference value
	/// outputs, and the others, like this one, reference object outputs.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	/// <summary>
	/// TResult has no unmanaged constraint, so the single result is an object output.
	/// </summary>
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Holds the one runtime node paired with this binding; it is null until Instantiate or
	/// AssociateInstanceInternal sets it, and again after ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node may exist per binding, so a second call throws until ClearInstance
		// resets the property.
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		// The as cast yields null instead of throwing when the node is not an N, but the node
		// stays stored either way.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type is refused with an ArgumentException, and the current instance
		// is left unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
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
		// The base proxy looks at index first; once it returns null, index is read as relative to
		// this class's inputs.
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

		// Past the eight local inputs, the index is shifted so that a caller sees it relative to
		// whatever follows, for example local 10 becomes 2.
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

		// After the base outputs, local 0 is Result; any other index drops by one, so local 3
		// becomes 2, and null is returned.
		if (index == 0)
		{
			return Result;
		}

		index--;
		return null!;
	}

	public override string NodeName => $"Async Function Proxy";

	public AsyncObjectFunctionProxy_0069()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Indices 0 to 4 name base members, 5 to 12 the arguments in order, and 13 the result;
	/// anything else throws, so this table must change whenever the fields do.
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
    /// Builds a binding through the parameterless constructor without creating any runtime node.
    /// </summary>
    public static AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
