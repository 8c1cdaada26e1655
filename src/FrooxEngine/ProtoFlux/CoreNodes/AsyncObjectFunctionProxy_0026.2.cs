/*
 * Editor-side proxy that holds, as synchronized data, an async function node taking eight
 * arguments and producing one object result, and keeps at most one runtime node of the matching
 * generic type. Each argument is a SyncRef to another node's output. The unmanaged parameters T0,
 * T3, T4, T6 and T7 link to value outputs, the others to object outputs, and Result is the single
 * object output. Instantiate or AssociateInstanceInternal fills TypedNodeInstance, and
 * ClearInstance empties it again. The index lookups let the base class claim its own members first
 * and number this class's members after them.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	// Arg0 through Arg7 and Result stay null until InitializeSyncMembers assigns them.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A proxy owns only one runtime node, so a second call throws until ClearInstance resets
		// the property.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_0026 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_0026;
		// The cast uses as, so if N does not match the node, the call returns null even though the
		// node is already stored.
		return asyncObjectFunctionProxy_0026 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Unlike Instantiate, this replaces any node already held, and a node of any other type,
		// or null, throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException(("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>))?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// With N inputs reported by the base, this reports N + 8, one for each argument.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base is asked first, and once it returns null the index counts from this class's
		// arguments, so 0 means Arg0.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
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
				// Past Arg7 the eight arguments are taken off, so a remaining 9 becomes 1 and null
				// is returned.
				index -= 8;
				break;
		}
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// Result is the first output after the base outputs; any other index is lowered by one and
		// yields null.
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are the inherited members, Arg0 to Arg7 take 5 to 12 and Result takes 13,
		// and anything else throws.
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

	// Creates a new proxy only, with no runtime node until Instantiate or association.
	public static AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
