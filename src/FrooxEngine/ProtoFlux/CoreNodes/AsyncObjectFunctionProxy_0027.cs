/*
 * Editor-side proxy that holds, as synchronized data, an async function node taking six arguments
 * and giving one object result, and keeps at most one runtime node of the matching generic type.
 * T3 and T4 are unmanaged and wired to value outputs, while T0, T1, T2 and T5 link to object
 * outputs. Result is the single object output. Instantiate or AssociateInstanceInternal sets
 * TypedNodeInstance, and ClearInstance resets it. Indexed lookups give the base class the lower
 * indices and this class the ones after them.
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
public class AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T3 : unmanaged where T4 : unmanaged
{
	// These argument references are created in InitializeSyncMembers, not at declaration.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a node already exists, so ClearInstance must run before instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy_0026 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_0026;
		// With as, a non-matching N returns null even though the node has been stored.
		return asyncObjectFunctionProxy_0026 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Replaces whatever node is held, and any other node type or null throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException(("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>))?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base count plus six argument inputs.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs resolve first, and after a null the index runs from Arg0 at 0 to Arg5 at 5.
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
			default:
				// Beyond Arg5 six is subtracted and null is returned; for example 8 becomes 2.
				index -= 6;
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
		// Result sits at 0 after the base outputs, and other indices are lowered by one and return
		// null.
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
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Inherited members occupy 0 to 4, Arg0 to Arg5 take 5 to 10 and Result takes 11, and
		// anything else throws.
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
			11 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Creates an empty proxy, whose runtime node comes later from Instantiate or association.
	public static AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
