/*
 * Wraps the runtime GET_String node as an engine component for a string web request. Instantiate
 * or AssociateInstanceInternal fills TypedNodeInstance, NodeInstance exposes it, and ClearInstance
 * empties it. The request fields come from StringResponseWebRequest, and GetSyncMember gives each
 * of them a fixed index.
 */
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Network")]
public class GET_String : StringResponseWebRequest
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.GET_String);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.GET_String TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Creates the runtime node at most once per component, and a second call throws until
	/// ClearInstance resets the property. If N cannot hold the new node, the cast yields null but
	/// the node is still stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.GET_String()) as N;
	}

	/// <summary>
	/// Binds an existing runtime node instead of creating one, replacing any node already held; any
	/// other node type throws.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.GET_String typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.GET_String));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "GET String";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Indices 0 to 9 are fixed: the three base members come first, then the request fields from
	/// URL to Content; any other index throws.
	/// </summary>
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
			return URL;
		case 4:
			return StatusCode;
		case 5:
			return OnSent;
		case 6:
			return OnResponse;
		case 7:
			return OnError;
		case 8:
			return OnDenied;
		case 9:
			return Content;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static GET_String __New()
	{
		return new GET_String();
	}
}
