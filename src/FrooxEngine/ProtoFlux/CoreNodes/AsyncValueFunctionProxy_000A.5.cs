/*
 * Links a seven-argument async function node to the synchronized data model. Seven input
 * references and one unmanaged result output are declared here. A single runtime node of the
 * matching global type is created or adopted, stored in TypedNodeInstance and returned by
 * NodeInstance. Lookups by index try the base proxy before this class's arguments and result, and
 * reduce the index by this class's count when nothing matches. GetSyncMember fixes the slot order
 * used to reach every synchronized member, with five inherited members ahead of the arguments.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;

#pragma warning disable CA1050, CA1507 // Avoid declaring namespaces in global namespace, use nameof
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Wraps an async function as an async method to be executed by the "Async Function" node
/// </summary>
/// <typeparam name="T0">Type of argument 0</typeparam>
/// <typeparam name="T1">Type of argument 1</typeparam>
/// <typeparam name="T2">Type of argument 2</typeparam>
/// <typeparam name="T3">Type of argument 3</typeparam>
/// <typeparam name="T4">Type of argument 4</typeparam>
/// <typeparam name="T5">Type of argument 5</typeparam>
/// <typeparam name="T6">Type of argument 6</typeparam>
/// <typeparam name="TResult">Return type of the function</typeparam>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueGenerics)]
public class AsyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	// Arg0, Arg2 and Arg4 through Arg6 are unmanaged and link to value outputs. Arg1 and Arg3 are
	// unconstrained and link to object outputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
	public override INode? NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		// Instantiating twice without ClearInstance in between throws InvalidOperationException.
		// An N the node cannot convert to gives null from as, while the stored node remains.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new();
		TypedNodeInstance = instance;
		return instance as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Binding an existing node skips the already-instantiated check and overwrites the held
		// one. A node of a different type throws and changes nothing.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		ISyncRef? input = base.GetInputInternal(ref index);
		if (input != null) return input;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			default:
				// Seven is subtracted when the index lies past Arg6; for example, 9 returns null
				// and leaves 2.
				index -= 7;
				return null;
		}
	}
	protected override INodeOutput? GetOutputInternal(ref int index)
	{
		INodeOutput? output = base.GetOutputInternal(ref index);
		if (output != null) return output;
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base members are set up before the arguments. The fields here are null until this
		// runs, and GetSyncMember would return null for them.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}
	// Slots 0–4 are the inherited members, 5–11 are Arg0–Arg6 and 12 is Result. The mapping throws
	// for any index outside 0–12.
	public override ISyncMember GetSyncMember(int index) => index switch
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

	// Returns a new proxy through the parameterless constructor.
	public static AsyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncValueFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
