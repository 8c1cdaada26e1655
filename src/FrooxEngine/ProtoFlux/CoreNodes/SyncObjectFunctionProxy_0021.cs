/*
 * Exposes a six-argument function-proxy node with one result as synchronized data-model members.
 * It pairs the proxy with the runtime node of the same name in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. InitializeSyncMembers creates the references and
 * output. A runtime node is then produced by Instantiate or attached by AssociateInstanceInternal
 * and held in TypedNodeInstance until ClearInstance. Input and output lookups defer to the base
 * class before indexing this class's six inputs and single output. GetSyncMember gives twelve
 * members fixed positions.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.WithoutEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
	/// <summary>
	/// T0 and T5 are unconstrained and referenced as object outputs; T1 to T4 are unmanaged and
	/// referenced as value outputs.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	/// <summary>
	/// TResult has no constraint, so the result is an object output.
	/// </summary>
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Only one runtime node per proxy; a repeat call throws until ClearInstance clears the stored
	/// instance.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = result;
		// If N is incompatible, as yields null while TypedNodeInstance keeps the new node.
		return result as N;
	}

	/// <summary>
	/// Stores the node only when it is exactly this generic type; otherwise ArgumentException is
	/// thrown and nothing changes.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult> sync)
		{
			TypedNodeInstance = sync;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 6;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result;
		// After the base inputs are checked, index is relative to this class, and 0 to 5 choose
		// Arg0 through Arg5.
		if ((result = base.GetInputInternal(ref index)) != null)
		{
			return result;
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
			// Indices past the six slots lose six before null is returned; 8 becomes 2, for
			// example.
			index -= 6;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput result;
		if ((result = base.GetOutputInternal(ref index)) != null)
		{
			return result;
		}
		if (index == 0)
		{
			return Result;
		}
		// One output slot, so every index other than 0 is reduced by one.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Positions 0 to 4 belong to inherited members and 5 to 11 to this class in declaration order;
	/// changing that order renumbers later positions, and indices above 11 throw.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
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
	/// Static factory returning a new proxy instance.
	/// </summary>
	public static SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
