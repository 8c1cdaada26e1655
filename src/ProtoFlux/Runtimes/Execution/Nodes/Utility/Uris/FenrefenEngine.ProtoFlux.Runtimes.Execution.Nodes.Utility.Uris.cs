/*
 * Engine-side wrappers for three runtime nodes that take a string, two of which output a string
 * while StringToAbsoluteURI outputs a Uri. Each wrapper creates its runtime node once through
 * Instantiate or adopts one through AssociateInstanceInternal, and keeps it in TypedNodeInstance
 * until ClearInstance. Its single input is exposed both through GetInputInternal, after the base
 * class's inputs, and as sync member 3 after persistent, updateOrder and EnabledField, so the two
 * numberings have to stay aligned.
 */
using FrooxEngine;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris;

/// <summary>
/// Object-valued node with a string output and one string input, String.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Network")]
public class EscapeUriDataString: ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris.EscapeUriDataString);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris.EscapeUriDataString TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override int NodeInputCount => base.NodeInputCount + 1;

	public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> String;

	public override N Instantiate<N>()
	{
		// Throws on a second call, and the new node is stored before the as cast, which gives null
		// if N does not fit.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris.EscapeUriDataString();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only this runtime type or a subtype binds, and anything else throws ArgumentException
		// without changing the current instance.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris.EscapeUriDataString typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris.EscapeUriDataString));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base checks the index first, and when it returns null, index 0 here means String.
		var input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		if (index == 0)
		{
			return String;
		}
		// Other values drop by one so they stay relative for inputs past this one.
		index -= 1;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		// The base members come first, and String must be created before either lookup returns it.
		base.InitializeSyncMembers();
		String = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// String sits at 3 after the three inherited members, and any other index throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => String,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Takes a string input named Input and outputs a Uri, with the same one-input layout as its
/// neighbours.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Network")]
public class StringToAbsoluteURI: ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Uri>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris.StringToAbsoluteURI);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris.StringToAbsoluteURI TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override int NodeInputCount => base.NodeInputCount + 1;

	public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> Input;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Only one runtime node per wrapper, so a repeat call throws until ClearInstance.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris.StringToAbsoluteURI();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris.StringToAbsoluteURI typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris.StringToAbsoluteURI));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		// Index 0 maps to Input, and other values drop by one and return null.
		if (index == 0)
		{
			return Input;
		}
		index -= 1;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Input = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Input is member 3, matching its position in GetInputInternal.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Input,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}

/// <summary>
/// Same layout as EscapeUriDataString, with a string input String and a string output, but bound to
/// its own runtime type.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Network")]
public class UnescapeUriDataString: ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris.UnescapeUriDataString);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris.UnescapeUriDataString TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override int NodeInputCount => base.NodeInputCount + 1;

	public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> String;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris.UnescapeUriDataString();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris.UnescapeUriDataString typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.Uris.UnescapeUriDataString));
	}

	public override void ClearInstance()
	{
		// Releasing the node lets Instantiate create a new one without throwing.
		TypedNodeInstance = null;
	}

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		if (index == 0)
		{
			return String;
		}
		index -= 1;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		String = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// The inherited members take 0 to 2, String takes 3, and any other index throws.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => String,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
}
