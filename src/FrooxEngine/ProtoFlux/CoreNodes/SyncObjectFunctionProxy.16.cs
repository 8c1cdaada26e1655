/*
 * Wraps a function-proxy runtime node that takes no arguments as a synced data-model component,
 * with one Result output added after the outputs of DataModelMethodProxy. It creates or adopts one
 * runtime instance and keeps it in TypedNodeInstance until ClearInstance. The same members are
 * exposed by index through GetSyncMember.
 */
using System;
using System.CodeDom.Compiler;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy<TResult> : DataModelMethodProxy<Func<TResult>>
{
	public NodeObjectOutput<TResult> Result;

	// global:: is needed because this namespace holds a class of the same name, so the unqualified
	// name would resolve to this wrapper instead of the runtime node.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if an instance already exists, so ClearInstance must run before another one is made;
	// `as N` gives null when N does not fit the node type.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<TResult>)(object)(TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<TResult>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Base outputs are consumed first; a leftover index of 0 is Result, and any other index is
	// lowered by one before returning null, so a leftover 2 becomes 1.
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

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Result = new NodeObjectOutput<TResult>();
	}

	// Indices 0 to 4 are the inherited members and 5 is Result; any other index throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncObjectFunctionProxy<TResult> __New()
	{
		return new SyncObjectFunctionProxy<TResult>();
	}
}
