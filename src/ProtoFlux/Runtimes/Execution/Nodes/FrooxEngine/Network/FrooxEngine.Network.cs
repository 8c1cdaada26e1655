/*
 * Declares the world-side ProtoFlux node classes for host checks, host access requests, web
 * requests and websocket connects. Each class is tied to a runtime node class of the same name in
 * the ProtoFlux.Runtimes execution namespace. Every concrete class holds one typed runtime
 * instance: Instantiate creates it and refuses a second call, AssociateInstanceInternal binds an
 * existing one of the matching type, and ClearInstance drops it so Instantiate can run again.
 * Inputs, outputs and impulses are fields created in InitializeSyncMembers and exposed by index
 * through a chain of base calls, where each level serves its own slice and shifts the index past
 * it. GetSyncMember gives a separate flat numbering that starts with three base members and then
 * lists fields from the most basic class down.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network;

/// <summary>
/// Value node giving a bool from three inputs: a string Host, an int Port and a Scope. It shares
/// its grouping string and node name with IsHostAccessAllowedUrl.
/// </summary>
[Grouping("FrooxEngine.Network.IsHostAccessAllowed")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network" })]
public class IsHostAccessAllowed : ValueFunctionNode<FrooxEngineContext, bool>
{
	// Inputs are references to other nodes' outputs, typed by what they carry: object outputs for
	// string and Uri, and value outputs for int and the scope enum.
	public SyncRef<INodeObjectOutput<string>> Host;

	public SyncRef<INodeValueOutput<int>> Port;

	public SyncRef<INodeValueOutput<HostAccessScope>> Scope;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.IsHostAccessAllowed);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.IsHostAccessAllowed TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node once per wrapper; a second call without ClearInstance in between
	// throws. The instance is returned through an as-cast, so a type argument N the runtime class
	// can't convert to yields null while TypedNodeInstance is still set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.IsHostAccessAllowed instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.IsHostAccessAllowed();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Binds an already created runtime node instead of making one. Unlike Instantiate, it
	// overwrites any current instance without checking, and it rejects any other node type with an
	// ArgumentException naming the expected type.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.IsHostAccessAllowed network)
		{
			TypedNodeInstance = network;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.IsHostAccessAllowed));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three inputs are added after whatever the base class exposes, matching the three cases of
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 3;

	// The index arrives as the overall input number. The base serves its own inputs first; when it
	// returns null the index has been moved past them, so 0, 1 and 2 here mean Host, Port and
	// Scope. Past those, the index is reduced by 3 and null is returned, so any caller further
	// down the chain continues with its own slice.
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
			return Host;
		case 1:
			return Port;
		case 2:
			return Scope;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Is Host Access Allowed";

	public IsHostAccessAllowed()
	{
	}

	// Creates the three refs after the base members. The fields stay null until this runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Host = new SyncRef<INodeObjectOutput<string>>();
		Port = new SyncRef<INodeValueOutput<int>>();
		Scope = new SyncRef<INodeValueOutput<HostAccessScope>>();
	}

	// Gives the flat numbering of synchronized members. Numbers 0 to 2 are the base node's
	// persistent, updateOrder and EnabledField, and the inputs follow in declaration order, so 4
	// is Port. Any index outside 0 to 5 throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Host, 
			4 => Port, 
			5 => Scope, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory returning a fresh wrapper with no runtime instance attached.
	public static IsHostAccessAllowed __New()
	{
		return new IsHostAccessAllowed();
	}
}
/// <summary>
/// Variant of IsHostAccessAllowed that takes one Uri in place of the host string and port, plus the
/// scope.
/// </summary>
[Grouping("FrooxEngine.Network.IsHostAccessAllowed")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network" })]
public class IsHostAccessAllowedUrl : ValueFunctionNode<FrooxEngineContext, bool>
{
	public SyncRef<INodeObjectOutput<Uri>> Host;

	public SyncRef<INodeValueOutput<HostAccessScope>> Scope;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.IsHostAccessAllowedUrl);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.IsHostAccessAllowedUrl TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.IsHostAccessAllowedUrl instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.IsHostAccessAllowedUrl();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.IsHostAccessAllowedUrl network)
		{
			TypedNodeInstance = network;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.IsHostAccessAllowedUrl));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs here, so the input slots after the base are Host and then Scope, and
	// GetSyncMember ends at 4.
	public override int NodeInputCount => base.NodeInputCount + 2;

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
			return Host;
		case 1:
			return Scope;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Is Host Access Allowed";

	public IsHostAccessAllowedUrl()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Host = new SyncRef<INodeObjectOutput<Uri>>();
		Scope = new SyncRef<INodeValueOutput<HostAccessScope>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Host, 
			4 => Scope, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static IsHostAccessAllowedUrl __New()
	{
		return new IsHostAccessAllowedUrl();
	}
}
/// <summary>
/// Web request node built on WebRequestBase and then StringResponseWebRequest. It adds a String
/// body and a MediaType input on top of the inherited URL, StatusCode, four impulses and Content
/// output.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network" })]
public class POST_String : StringResponseWebRequest
{
	public SyncRef<INodeObjectOutput<string>> String;

	public SyncRef<INodeObjectOutput<string>> MediaType;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.POST_String);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.POST_String TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.POST_String instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.POST_String();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.POST_String network)
		{
			TypedNodeInstance = network;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.POST_String));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Inputs come out as URL from WebRequestBase, then String, then MediaType. This is because the
	// inherited WebRequestBase call resolves URL and shifts the index past it before this switch
	// runs: the overall slot just after URL maps to local 0, String.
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
			return String;
		case 1:
			return MediaType;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "POST String";

	public POST_String()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		String = new SyncRef<INodeObjectOutput<string>>();
		MediaType = new SyncRef<INodeObjectOutput<string>>();
	}

	// Sync numbering walks members class by class rather than by kind: URL 3, StatusCode 4, the
	// impulses OnSent to OnDenied 5 to 8, Content 9, then String 10 and MediaType 11. As a result,
	// outputs and impulses sit between the inputs.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => URL, 
			4 => StatusCode, 
			5 => OnSent, 
			6 => OnResponse, 
			7 => OnError, 
			8 => OnDenied, 
			9 => Content, 
			10 => String, 
			11 => MediaType, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static POST_String __New()
	{
		return new POST_String();
	}
}
/// <summary>
/// Request node with Host, Port, Scope and Reason inputs. Its three outcome impulses come from
/// RequestHostAccessBase, which is why they take sync numbers 3 to 5, ahead of the inputs.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network" })]
public class RequestHostAccess : RequestHostAccessBase
{
	public SyncRef<INodeObjectOutput<string>> Host;

	public SyncRef<INodeValueOutput<int>> Port;

	public SyncRef<INodeValueOutput<HostAccessScope>> Scope;

	public SyncRef<INodeObjectOutput<string>> Reason;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.RequestHostAccess);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.RequestHostAccess TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.RequestHostAccess instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.RequestHostAccess();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.RequestHostAccess network)
		{
			TypedNodeInstance = network;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.RequestHostAccess));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 4;

	// Four local inputs in the order Host, Port, Scope, Reason. An index beyond them leaves with 4
	// subtracted.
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
			return Host;
		case 1:
			return Port;
		case 2:
			return Scope;
		case 3:
			return Reason;
		default:
			index -= 4;
			return null;
		}
	}

	public override string NodeName => "Request Host Access";

	public RequestHostAccess()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Host = new SyncRef<INodeObjectOutput<string>>();
		Port = new SyncRef<INodeValueOutput<int>>();
		Scope = new SyncRef<INodeValueOutput<HostAccessScope>>();
		Reason = new SyncRef<INodeObjectOutput<string>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnGranted, 
			4 => OnDenied, 
			5 => OnIgnored, 
			6 => Host, 
			7 => Port, 
			8 => Scope, 
			9 => Reason, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static RequestHostAccess __New()
	{
		return new RequestHostAccess();
	}
}
/// <summary>
/// Shared abstract base for the two request nodes, holding the OnGranted, OnDenied and OnIgnored
/// impulse refs. Each concrete subclass defines its own Instantiate, typed instance, inputs and
/// sync numbering.
/// </summary>
[Grouping("FrooxEngine.Network.RequestHostAccess")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network" })]
public abstract class RequestHostAccessBase : AsyncActionNode<FrooxEngineContext>
{
	public SyncRef<INodeOperation> OnGranted;

	public SyncRef<INodeOperation> OnDenied;

	public SyncRef<INodeOperation> OnIgnored;

	// Names the abstract runtime base type; the concrete subclasses override it with their own
	// runtime type.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.RequestHostAccessBase);

	public override int NodeImpulseCount => base.NodeImpulseCount + 3;

	// Impulses follow the same chained scheme as inputs: after the base's impulses, local 0 is
	// OnGranted, 1 is OnDenied and 2 is OnIgnored.
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
		case 0:
			return OnGranted;
		case 1:
			return OnDenied;
		case 2:
			return OnIgnored;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Request Host Access";

	protected RequestHostAccessBase()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnGranted = new SyncRef<INodeOperation>();
		OnDenied = new SyncRef<INodeOperation>();
		OnIgnored = new SyncRef<INodeOperation>();
	}
}
/// <summary>
/// Uri-based request node. Its input order is Host, Reason, Scope, whereas RequestHostAccess puts
/// Scope before Reason, and its GetSyncMember follows the same order (Reason 7, Scope 8).
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network" })]
public class RequestHostAccessUrl : RequestHostAccessBase
{
	public SyncRef<INodeObjectOutput<Uri>> Host;

	public SyncRef<INodeObjectOutput<string>> Reason;

	public SyncRef<INodeValueOutput<HostAccessScope>> Scope;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.RequestHostAccessUrl);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.RequestHostAccessUrl TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.RequestHostAccessUrl instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.RequestHostAccessUrl();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.RequestHostAccessUrl network)
		{
			TypedNodeInstance = network;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.RequestHostAccessUrl));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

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
			return Host;
		case 1:
			return Reason;
		case 2:
			return Scope;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Request Host Access";

	public RequestHostAccessUrl()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Host = new SyncRef<INodeObjectOutput<Uri>>();
		Reason = new SyncRef<INodeObjectOutput<string>>();
		Scope = new SyncRef<INodeValueOutput<HostAccessScope>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnGranted, 
			4 => OnDenied, 
			5 => OnIgnored, 
			6 => Host, 
			7 => Reason, 
			8 => Scope, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static RequestHostAccessUrl __New()
	{
		return new RequestHostAccessUrl();
	}
}
/// <summary>
/// Abstract layer adding one string output, Content, after the StatusCode output of WebRequestBase.
/// It adds no inputs or impulses, so a subclass's inputs continue right after URL.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network" })]
public abstract class StringResponseWebRequest : WebRequestBase
{
	public NodeObjectOutput<string> Content;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.StringResponseWebRequest);

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Once the base has resolved StatusCode, the next output slot maps here to Content. Any
	// further index drops by one and falls through with null.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Content;
		}
		index--;
		return null;
	}

	protected StringResponseWebRequest()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Content = new NodeObjectOutput<string>();
	}
}
/// <summary>
/// Common base for web request nodes: one Uri input, an HttpStatusCode output and four impulses,
/// each kind exposed through its own index chain.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network" })]
public abstract class WebRequestBase : AsyncActionNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<Uri>> URL;

	public NodeValueOutput<System.Net.HttpStatusCode> StatusCode;

	public SyncRef<INodeOperation> OnSent;

	public SyncRef<INodeOperation> OnResponse;

	public SyncRef<INodeOperation> OnError;

	public SyncRef<INodeOperation> OnDenied;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebRequestBase);

	// Each count extends the base count (one input for URL, one output for StatusCode, four
	// impulses), matching the local slices in the three lookup methods.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	public override int NodeImpulseCount => base.NodeImpulseCount + 4;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return URL;
		}
		index--;
		return null;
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
			return StatusCode;
		}
		index--;
		return null;
	}

	// Local impulse order is OnSent 0, OnResponse 1, OnError 2, OnDenied 3. This OnDenied is a
	// different field from the one on RequestHostAccessBase, since the two class chains are
	// separate.
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
		case 0:
			return OnSent;
		case 1:
			return OnResponse;
		case 2:
			return OnError;
		case 3:
			return OnDenied;
		default:
			index -= 4;
			return null;
		}
	}

	protected WebRequestBase()
	{
	}

	// All six members are created here, so a subclass has to call base.InitializeSyncMembers
	// before using URL or the impulses, as StringResponseWebRequest and POST_String do.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		URL = new SyncRef<INodeObjectOutput<Uri>>();
		StatusCode = new NodeValueOutput<System.Net.HttpStatusCode>();
		OnSent = new SyncRef<INodeOperation>();
		OnResponse = new SyncRef<INodeOperation>();
		OnError = new SyncRef<INodeOperation>();
		OnDenied = new SyncRef<INodeOperation>();
	}
}
/// <summary>
/// Flow node taking a WebsocketClient, a Uri and a User as inputs. Its continuation Next comes from
/// ActionBreakableFlowNode and takes sync number 3, ahead of the inputs.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network/Websockets" })]
public class WebsocketConnect : ActionBreakableFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<WebsocketClient>> Client;

	public SyncRef<INodeObjectOutput<Uri>> URL;

	public SyncRef<INodeObjectOutput<User>> HandlingUser;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketConnect);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketConnect TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketConnect instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketConnect();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketConnect network)
		{
			TypedNodeInstance = network;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketConnect));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	// After the base inputs, local 0 is Client, 1 is URL and 2 is HandlingUser; an index past them
	// is reduced by 3.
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
			return Client;
		case 1:
			return URL;
		case 2:
			return HandlingUser;
		default:
			index -= 3;
			return null;
		}
	}

	public WebsocketConnect()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Client = new SyncRef<INodeObjectOutput<WebsocketClient>>();
		URL = new SyncRef<INodeObjectOutput<Uri>>();
		HandlingUser = new SyncRef<INodeObjectOutput<User>>();
	}

	// Inputs take numbers 4 to 6 after Next; any index outside 0 to 6 throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Client, 
			5 => URL, 
			6 => HandlingUser, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static WebsocketConnect __New()
	{
		return new WebsocketConnect();
	}
}
