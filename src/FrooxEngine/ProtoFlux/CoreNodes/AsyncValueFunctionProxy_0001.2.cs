/*
 * Exposes an asynchronous function taking three arguments, with delegate type Func<T0, T1, T2,
 * Task<TResult>>, as a data-model node proxy that holds a matching runtime node from
 * FrooxEngine.ProtoFlux.CoreNodes. Its three argument references and single result output are
 * added after the inputs and outputs the base proxy already has. Each index lookup asks the base
 * first and then maps the leftover index onto this class's own slots. The runtime node is either
 * built by Instantiate or attached by AssociateInstanceInternal, and ClearInstance must run before
 * Instantiate can succeed again.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class AsyncValueFunctionProxy_0001<T0, T1, T2, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where TResult : unmanaged
{
	// The first argument is wired to an object output, so T0 has no constraint, while the later
	// arguments and the result use value outputs and need unmanaged types.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public NodeValueOutput<TResult> Result;

	// The global:: prefix is needed because inside this namespace a bare FrooxEngine resolves to
	// FrooxEngine.FrooxEngine, and the name would then point back at this proxy class instead of
	// the runtime node.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// A proxy owns at most one runtime node, so a second call throws until ClearInstance resets
	// TypedNodeInstance to null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, TResult> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, TResult>());
		// The new node is stored before the cast, so if N is a type the node does not convert to,
		// the caller gets null while TypedNodeInstance stays set.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only the exact runtime node type with the same type arguments is accepted; any other
		// node throws and leaves the current instance unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Once the base has handled its own inputs, a leftover index of 1 returns Arg1, and a leftover
	// index of 5 finds nothing here and is handed back as 2, so the caller can see that this level
	// held three inputs.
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
		default:
			index -= 3;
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
		// A miss removes the one output this level holds from the index, in the same way the input
		// lookup does.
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
		Result = new NodeValueOutput<TResult>();
	}

	// Indices 0 to 4 return the inherited members and 5 to 8 return this class's members in
	// declaration order. Any other index throws, so adding a field needs a new case, and inserting
	// one before Result moves Result to a higher index.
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
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncValueFunctionProxy_0001<T0, T1, T2, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0001<T0, T1, T2, TResult>();
	}
}
