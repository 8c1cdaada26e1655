/*
 * Gives a runtime ProtoFlux node, whose method type is a seven-argument function returning
 * Task<TResult>, its synced data-model side. Each argument is a synced reference to the output
 * socket that feeds it, and the awaited value is exposed on Result. The runtime node is either
 * created by Instantiate or bound by AssociateInstanceInternal, and ClearInstance drops it so that
 * another can be made. Inputs and outputs are numbered after the base class's own, so every index
 * lookup asks the base first.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node only while none is held; a second call throws, so ClearInstance
	/// must run first. The node is stored before the cast, so a mismatched N returns null while the
	/// instance stays bound.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, TResult> nodeInstance = new();
		TypedNodeInstance = nodeInstance;
		return nodeInstance as N;
	}

	/// <summary>
	/// Binds an existing runtime node instead of creating one. A node of another type, including
	/// the same class with different type arguments, throws ArgumentException and leaves the
	/// current instance as it was.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The seven argument inputs are counted after the base's inputs; for example, a base count of
	/// 3 makes this 10.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// The base is asked first, and when it returns null the index is read as local to this class,
	/// so 0 is Arg0 and 6 is Arg6.
	/// </summary>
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
		case 6:
			return Arg6;
		default:
			// Past the last argument, this class's seven inputs are subtracted and null is
			// returned so a caller further along sees the remainder; a local index of 9 leaves 2.
			index -= 7;
			return null;
		}
	}

	/// <summary>
	/// Outputs follow the same scheme: after the base, local 0 is Result, and any other index is
	/// reduced by one before null is returned.
	/// </summary>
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
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Indices 0 to 4 are the inherited members, 5 to 11 are the arguments in order, and 12 is
	/// Result; anything else throws ArgumentOutOfRangeException.
	/// </summary>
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
		_ => throw new ArgumentOutOfRangeException(), 
	};
}
