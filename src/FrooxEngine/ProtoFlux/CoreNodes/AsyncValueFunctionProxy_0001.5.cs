/*
 * Exposes an asynchronous function taking six arguments, with delegate type Func<T0, T1, T2, T3,
 * T4, T5, Task<TResult>>, as a data-model node proxy for the runtime node of the same name in
 * FrooxEngine.ProtoFlux.CoreNodes. Six argument references and one result output are appended to
 * the inputs and outputs defined by the base proxy. Every index lookup defers to the base first
 * and only then checks this class's members, subtracting their count on a miss. Instantiate or
 * AssociateInstanceInternal supplies the runtime node, and ClearInstance must be called before
 * Instantiate will create another.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
	// T0 reaches the function through an object output and may be a reference type, whereas T1 to
	// T5 and TResult travel through value outputs and must be unmanaged.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public NodeValueOutput<TResult> Result;

	// Without global::, the name FrooxEngine would resolve to FrooxEngine.FrooxEngine from inside
	// this namespace, and the path would refer to this proxy instead of the runtime node.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Guarded so that only one runtime node exists per proxy; a call while TypedNodeInstance is
	// non-null throws.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult>());
		// The assignment happens before the conversion, so a mismatched N produces null while the
		// proxy still holds the node.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts only the runtime node with these exact seven type arguments; a node of any other
		// type throws ArgumentException and changes nothing.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The base inputs come first. Of the index left after the base, values 0 to 5 return Arg0 to
	// Arg5, and any larger value returns null with six subtracted, so a leftover of 9 is handed
	// back as 3.
	protected override ISyncRef GetInputInternal(ref int index)
	{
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
			index -= 6;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// A miss subtracts the one result output so that outer lookups keep counting correctly.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Indices 0 to 4 map to the inherited members and 5 to 11 map to Arg0 to Arg5 followed by
	// Result. Any other value throws, so the index of each member depends on the order of these
	// cases.
	public override ISyncMember GetSyncMember(int index)
	{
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
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
