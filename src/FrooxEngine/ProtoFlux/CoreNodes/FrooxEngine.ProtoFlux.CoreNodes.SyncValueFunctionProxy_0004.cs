/*
 * Defines five proxy classes that share one name and differ only in how many arguments the wrapped
 * function takes, from four to eight. Each binds to a node class of the same name in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. Every proxy holds one synced reference per argument
 * and one synced Result output. These are created in InitializeSyncMembers after the base members.
 * Instantiate or AssociateInstanceInternal ties the proxy to one node object at a time, kept in
 * TypedNodeInstance, and ClearInstance releases it. Input and output lookups let the base class
 * claim its slots first, then map the remaining index onto the argument references and Result.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Renderite.Shared;
using Elements.Assets;
using Elements.Core;
using Elements.Data;
using Elements.Quantity;
using Awwdio;
using SharpPipe;
using TwitchLib.Client.Enums;
using System;
using System.Buffers;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Net.Mail;
using System.ComponentModel;
using SkyFrost.Base.Models;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Nodes.Core;

#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T2 alone has no unmanaged constraint. This matches Arg2 being wired to an object output, while
/// every other argument and the result go through value outputs.
/// </summary>
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0004<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>>
where T0 : unmanaged
where T1 : unmanaged
where T3 : unmanaged
where TResult : unmanaged
{
	/// <summary>
	/// Each ArgN is a synced reference to another node's output that supplies argument N of the
	/// function. Arg0, Arg1 and Arg3 point at value outputs of their argument types.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	/// <summary>
	/// Arg2 points at an object output instead of a value output, which is why T2 may be a
	/// non-unmanaged type.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	/// <summary>
	/// Result is the single output this class adds on top of whatever the base exposes, typed to
	/// the function's return value.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	/// <summary>
	/// Names the node class in the global FrooxEngine.ProtoFlux.CoreNodes namespace. That is a
	/// different type from this proxy, because this file's namespace repeats the FrooxEngine
	/// prefix.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, TResult>);

	/// <summary>
	/// The bound node object. It is null until Instantiate or AssociateInstanceInternal sets it,
	/// and null again after ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// Exposes the same bound node through the untyped INode interface the base class works with.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates a fresh node and binds it to this proxy. Calling it again without ClearInstance in
	/// between throws, so the proxy never silently swaps its node this way.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, TResult>
			syncValueFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, TResult>();
		TypedNodeInstance = syncValueFunctionProxy_;
		// The `as` cast means that if N is not a type the new node converts to, the node is still
		// stored in TypedNodeInstance but the caller receives null.
		return syncValueFunctionProxy_ as N;
	}

	/// <summary>
	/// Binds an existing node rather than creating one. Unlike Instantiate, it does not look at an
	/// earlier binding and simply replaces it.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, TResult>
			syncValueFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, TResult>;
		// A null node and a node of another type both make the `as` cast yield null, so both end
		// in the ArgumentException below.
		if (syncValueFunctionProxy_ != null)
		{
			TypedNodeInstance = syncValueFunctionProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, TResult>));
	}

	/// <summary>
	/// Drops the binding so that Instantiate may be called again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds one slot per Arg field to the base count. The four here must agree with the four cases
	/// in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// The index is passed by reference along the inheritance chain. The base looks first, and when
	/// it returns null this method treats the index as counting from its own first slot, just as
	/// its own default branch does for anything after it.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		// For example, an index of 2 at this point returns Arg2. An index of 6 falls through,
		// becomes 2 and yields null.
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
		default:
			// Removing the four slots this level owns lets any further level keep counting from
			// zero.
			index -= 4;
			break;
		}
		return null;
	}

	/// <summary>
	/// Same chaining as GetInputInternal, but this level owns only one slot, Result.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
		}
		if (index == 0)
		{
			return Result;
		}
		// For example, an index of 3 here becomes 2, and null is returned for the next level to
		// interpret.
		index--;
		return null;
	}

	/// <summary>
	/// The same display name is used by all five arities, so only the argument count tells them
	/// apart.
	/// </summary>
	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_0004()
	{
	}

	/// <summary>
	/// The base call comes first so inherited members are set up before this class adds its own.
	/// The fields are then assigned fresh instances in the same order that GetSyncMember numbers
	/// them.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Maps a flat member index to a field. Indices 0 to 4 are inherited members, 5 to 8 are Arg0
	/// to Arg3 in order, and 9 is Result. Any other value, including negatives, throws. Index 7,
	/// for instance, yields Arg2.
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
			9 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory that only calls the parameterless constructor. Sync members are not set up
	/// here but in InitializeSyncMembers.
	/// </summary>
	public static SyncValueFunctionProxy_0004<T0, T1, T2, T3, TResult> __New()
	{
		return new SyncValueFunctionProxy_0004<T0, T1, T2, T3, TResult>();
	}
}
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>>
where T0 : unmanaged
where T1 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
where TResult : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	/// <summary>
	/// Arg4 is the added argument, again a value output, since T4 is constrained to unmanaged.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if a node is already bound. Otherwise it creates and stores one, returning null to
	/// the caller when N does not fit.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, TResult>
			syncValueFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = syncValueFunctionProxy_;
		return syncValueFunctionProxy_ as N;
	}

	/// <summary>
	/// Replaces any existing binding, and throws ArgumentException for null or for a node of
	/// another type.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, TResult>
			syncValueFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, TResult>;
		if (syncValueFunctionProxy_ != null)
		{
			TypedNodeInstance = syncValueFunctionProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Five input slots beyond the base, one per Arg field from Arg0 to Arg4.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		// An index of 4 returns Arg4. An index of 7 is reduced by five to 2 and returns null.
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
		default:
			index -= 5;
			break;
		}
		return null;
	}

	/// <summary>
	/// Result is slot 0 after the base's outputs; any later index drops by one and yields null.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_0004()
	{
	}

	/// <summary>
	/// Base members first, then six new members in the order GetSyncMember lists them.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Index 9 is now Arg4 and Result moves to 10. Inserting an argument shifts Result's index, so
	/// the two lists must change together.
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
			10 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Parameterless factory for the five-argument proxy.
	/// </summary>
	public static SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, TResult>();
	}
}
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
where T0 : unmanaged
where T1 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where TResult : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	/// <summary>
	/// Arg5 carries the sixth argument from another node's value output.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A second Instantiate without ClearInstance throws InvalidOperationException.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult>
			syncValueFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = syncValueFunctionProxy_;
		return syncValueFunctionProxy_ as N;
	}

	/// <summary>
	/// Accepts only the six-argument node type. Anything else, including null, raises
	/// ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult>
			syncValueFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult>;
		if (syncValueFunctionProxy_ != null)
		{
			TypedNodeInstance = syncValueFunctionProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six input slots here, matching cases 0 through 5 below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		// With six owned slots, an index of 9 becomes 3 and returns null, while 5 returns Arg5.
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
			break;
		}
		return null;
	}

	/// <summary>
	/// One output slot; index 0 after the base gives Result.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_0004()
	{
	}

	/// <summary>
	/// The order here, Arg0 to Arg5 and then Result, is the order of indices 5 to 11 in
	/// GetSyncMember.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Index 10 is Arg5 and 11 is Result. Index 12 and beyond throws.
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
	/// Parameterless factory for the six-argument proxy.
	/// </summary>
	public static SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
where T0 : unmanaged
where T1 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
where TResult : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	/// <summary>
	/// Arg6 supplies the seventh argument from a value output.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates and binds the seven-argument node, refusing to run twice without ClearInstance in
	/// between.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult>
			syncValueFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = syncValueFunctionProxy_;
		return syncValueFunctionProxy_ as N;
	}

	/// <summary>
	/// Overwrites any existing binding with the given node, or throws if it is not the
	/// seven-argument node type.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult>
			syncValueFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (syncValueFunctionProxy_ != null)
		{
			TypedNodeInstance = syncValueFunctionProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven input slots beyond the base.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		// An index of 6 returns Arg6. An index of 10 is reduced by seven to 3 and yields null.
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
			index -= 7;
			break;
		}
		return null;
	}

	/// <summary>
	/// Identical one-slot output lookup: only index 0 after the base maps to Result.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_0004()
	{
	}

	/// <summary>
	/// Seven argument references, then Result, created after the base members.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Arguments occupy 5 to 11 and Result sits at 12. For example, index 11 yields Arg6.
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
			11 => Arg6, 
			12 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Parameterless factory for the seven-argument proxy.
	/// </summary>
	public static SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
where T0 : unmanaged
where T1 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
where T7 : unmanaged
where TResult : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	/// <summary>
	/// Arg7 carries the eighth and last argument, from a value output.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates and binds the eight-argument node, throwing if one is already bound.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult>
			syncValueFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = syncValueFunctionProxy_;
		return syncValueFunctionProxy_ as N;
	}

	/// <summary>
	/// Binds an existing eight-argument node, replacing any earlier one. Null or another type
	/// raises ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult>
			syncValueFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (syncValueFunctionProxy_ != null)
		{
			TypedNodeInstance = syncValueFunctionProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight input slots beyond the base, one per argument.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		// An index of 7 returns Arg7. An index of 8 falls through, becomes 0 and yields null, so
		// the next level would see its own first slot.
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
		case 7:
			return Arg7;
		default:
			index -= 8;
			break;
		}
		return null;
	}

	/// <summary>
	/// As in every arity, Result is the only output added here.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_0004()
	{
	}

	/// <summary>
	/// Eight argument references and then Result, matching indices 5 to 13 in GetSyncMember.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Index 12 is Arg7 and 13 is Result. Index 14 or a negative index throws
	/// ArgumentOutOfRangeException.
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
			11 => Arg6, 
			12 => Arg7, 
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Parameterless factory for the eight-argument proxy.
	/// </summary>
	public static SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
