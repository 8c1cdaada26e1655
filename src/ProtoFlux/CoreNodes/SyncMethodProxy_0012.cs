/*
 * Data-model proxies for a generic runtime method-proxy node, one class per arity from five to
 * eight type arguments, each using an Action over the same type arguments as its delegate type.
 * Each class keeps one SyncRef per delegate argument, typed as a value output when that type
 * argument is constrained to unmanaged and as an object output otherwise. Instantiate creates the
 * runtime node, or AssociateInstanceInternal adopts one, setting TypedNodeInstance until
 * ClearInstance resets it. GetInputInternal and GetSyncMember answer the base class's members
 * first, then Arg0 onward in argument order, so fields, counts and index tables must change
 * together.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

using System;
using global::Elements.Assets;
using global::Elements.Core;
using global::Elements.Data;
using FrooxEngine;
using global::FrooxEngine.ProtoFlux;
using global::FrooxEngine.ProtoFlux.Runtimes.Execution;
using global::ProtoFlux.Core;
using global::ProtoFlux.Nodes.FrooxEngine;
using global::ProtoFlux.Runtimes.Execution;
using SkyFrost.Base;
using global::Elements.Quantity;
using Renderite.Shared;
using System.Runtime.InteropServices;
using System.Net.Mail;
using TwitchLib.Client.Enums;
using SharpPipe;

/// <summary>
/// Five-argument proxy: T0, T2 and T3 are unmanaged and feed value outputs, while T1 and T4 have no
/// constraint and feed object outputs; the Action type argument list must stay in the same order as
/// Arg0 to Arg4.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class SyncMethodProxy_0012<T0, T1, T2, T3, T4> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
	/// <summary>
	/// Reports the runtime node class with the same type arguments, which is the type Instantiate
	/// builds and AssociateInstanceInternal accepts.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4>);
	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal runs and null again after ClearInstance;
	/// NodeInstance below hands out this same object as a plain INode.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Each Arg field refers to the output that supplies one delegate argument; the Value or Object
	/// kind follows the constraint on the matching type parameter.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public override N Instantiate<N>()
	{
		// A second Instantiate throws while a node is held; ClearInstance must run first to build
		// a new one.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4>();
		TypedNodeInstance = node;
		// The node is stored before the cast, so if N is not a type the node can be cast to, the
		// caller gets null while TypedNodeInstance still holds the node.
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts only the exact closed generic type; a node built with other type arguments lands
		// in the ArgumentException below. Unlike Instantiate, there is no check for an existing
		// node, so this replaces it.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds one input per Arg field; this 5 must match the five switch cases and the subtraction in
	/// GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base class's inputs come first, so a non-null answer from the base call is returned
		// unchanged.
		var input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		// The switch reads index as the base call left it, so 0 here means Arg0 and 4 means Arg4.
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
		}
		// Past Arg4 the index is moved beyond this class's five inputs and null is returned, so
		// the caller can go on counting; for example an index of 7 comes back as 2.
		index -= 5;
		return null;
	}

	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0012()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are set up before the Arg references, matching the order GetSyncMember
		// reports them in.
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
	}

	/// <summary>
	/// Indexes 0 to 4 are members inherited from the base class and 5 to 9 are Arg0 to Arg4, so
	/// index 7 yields Arg2; any other index throws ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent, 
		1 => this.updateOrder, 
		2 => this.EnabledField, 
		3 => this.Next, 
		4 => this.Method, 
		5 => this.Arg0, 
		6 => this.Arg1, 
		7 => this.Arg2, 
		8 => this.Arg3, 
		9 => this.Arg4, 
		_ => throw new global::System.ArgumentOutOfRangeException(), 
	};
	/// <summary>
	/// Only runs the constructor; TypedNodeInstance stays null until Instantiate or
	/// AssociateInstanceInternal is called.
	/// </summary>
	public static SyncMethodProxy_0012<T0, T1, T2, T3, T4> __New()
	{
		return new SyncMethodProxy_0012<T0, T1, T2, T3, T4>();
	}
}
/// <summary>
/// Six-argument form of the proxy above: T5 is also unmanaged, so the added Arg5 is a value output.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six inputs of its own, one for each of Arg0 to Arg5.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
		}
		// Skips this class's six inputs; an index of 8 comes back as 2 with a null result.
		index -= 6;
		return null;
	}

	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0012()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
	}

	/// <summary>
	/// Arg5 takes index 10, directly after Arg4, and 11 or more throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent, 
		1 => this.updateOrder, 
		2 => this.EnabledField, 
		3 => this.Next, 
		4 => this.Method, 
		5 => this.Arg0, 
		6 => this.Arg1, 
		7 => this.Arg2, 
		8 => this.Arg3, 
		9 => this.Arg4, 
		10 => this.Arg5, 
		_ => throw new global::System.ArgumentOutOfRangeException(), 
	};
	public static SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5> __New()
	{
		return new SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5>();
	}
}
/// <summary>
/// Seven-argument form: T5 and T6 are unmanaged, so Arg5 and Arg6 are value outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven own inputs, matching cases 0 to 6 below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
		}
		// Moves the index past the seven inputs, so 9 becomes 2.
		index -= 7;
		return null;
	}

	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0012()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	/// <summary>
	/// Base members at 0 to 4, then Arg0 to Arg6 at 5 to 11; index 12 throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent, 
		1 => this.updateOrder, 
		2 => this.EnabledField, 
		3 => this.Next, 
		4 => this.Method, 
		5 => this.Arg0, 
		6 => this.Arg1, 
		7 => this.Arg2, 
		8 => this.Arg3, 
		9 => this.Arg4, 
		10 => this.Arg5, 
		11 => this.Arg6, 
		_ => throw new global::System.ArgumentOutOfRangeException(), 
	};
	public static SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Eight-argument form: T5, T6 and T7 are unmanaged, so Arg5 to Arg7 are value outputs, while Arg1
/// and Arg4 stay object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight own inputs, one per Arg field.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			case 7:
				return this.Arg7;
		}
		// With eight inputs skipped, an index of 10 comes back as 2.
		index -= 8;
		return null;
	}

	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0012()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Arg7 is the last member at index 12; index 13 or more throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent, 
		1 => this.updateOrder, 
		2 => this.EnabledField, 
		3 => this.Next, 
		4 => this.Method, 
		5 => this.Arg0, 
		6 => this.Arg1, 
		7 => this.Arg2, 
		8 => this.Arg3, 
		9 => this.Arg4, 
		10 => this.Arg5, 
		11 => this.Arg6, 
		12 => this.Arg7, 
		_ => throw new global::System.ArgumentOutOfRangeException(), 
	};
	/// <summary>
	/// Builds an empty proxy; no runtime node is created here.
	/// </summary>
	public static SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
