/*
 * Wraps an asynchronous six-argument function returning Task<TResult> as a synced node tied to the
 * same-named runtime node type in global::FrooxEngine.ProtoFlux.CoreNodes. T2 and T4 are unmanaged
 * and read from value outputs. T0, T1, T3 and T5 come from object outputs, and the result is
 * published through one object output. The count of six inputs, the cases 0 to 5 and the
 * sync-member indices 5 to 10 describe the same arguments and must change together.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Objects)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged where T4 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult>);

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal binds a node, and cleared by
	/// ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public NodeObjectOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		// Prevents silently replacing an already bound node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy_2B = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_2B;
		// A mismatched N makes `as` return null even though the instance was stored.
		return asyncObjectFunctionProxy_2B as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of another construction, or null, is rejected with ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult> node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult>)!.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base inputs are tried first. A null result means the index now counts this class's
		// inputs from 0.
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
		// Past Arg5, 6 is removed for further lookups. For example, 7 leaves 1 and returns null.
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
		// One output here, so a local index of 1 leaves 0.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_002B()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Runs after the base members, in the order GetSyncMember lists.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are inherited, 5 to 10 are Arg0 to Arg5, and 11 is Result. Others throw.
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

	/// <summary>
	/// Hides the base factory for this exact construction.
	/// </summary>
	public new static AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
