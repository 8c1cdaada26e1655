/*
 * Data-model proxies for a generic runtime method-proxy node with five or six type arguments, each
 * using an Action over those same type arguments as its delegate type. Here T0 and T1 have no
 * constraint, so Arg0 and Arg1 are object outputs; T2, T3 and, in the six-argument class, T5 are
 * unmanaged and feed value outputs. TypedNodeInstance is set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance, and inputs and sync members list base
 * members before Arg0 onward in argument order.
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
/// Five-argument proxy: only T2 and T3 are unmanaged, so only Arg2 and Arg3 are value outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class SyncMethodProxy_0013<T0, T1, T2, T3, T4> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4>> where T2 : unmanaged where T3 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0013<T0, T1, T2, T3, T4>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0013<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Arg0 is an object output because T0 carries no unmanaged constraint.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public override N Instantiate<N>()
	{
		// Instantiate throws while a node is held, so ClearInstance must run before a new one is
		// built.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0013<T0, T1, T2, T3, T4>();
		TypedNodeInstance = node;
		// The node is stored before the cast, so an N that does not fit yields null while the node
		// stays held.
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Replaces any held node without the guard Instantiate uses; a node of another type throws
		// ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0013<T0, T1, T2, T3, T4> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0013<T0, T1, T2, T3, T4>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// One input per Arg field, five in all, matching the switch cases.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs take precedence; only a null from the base call leads to the Arg lookup.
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
		}
		// Past Arg4 the index moves beyond these five inputs and null is returned; for example 6
		// comes back as 1.
		index -= 5;
		return null;
	}

	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0013()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members first, then the Arg references in the order GetSyncMember lists them.
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
	}

	/// <summary>
	/// Inherited members at 0 to 4 and Arg0 to Arg4 at 5 to 9; index 10 or more throws.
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
	/// Constructs the proxy only; no runtime node is attached.
	/// </summary>
	public static SyncMethodProxy_0013<T0, T1, T2, T3, T4> __New()
	{
		return new SyncMethodProxy_0013<T0, T1, T2, T3, T4>();
	}
}
/// <summary>
/// Six-argument form: T5 is unmanaged, so the added Arg5 is a value output.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class SyncMethodProxy_0013<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0013<T0, T1, T2, T3, T4, T5>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0013<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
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
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0013<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0013<T0, T1, T2, T3, T4, T5> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0013<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six own inputs, Arg0 to Arg5.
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
		// Skips the six inputs; an index of 8 comes back as 2.
		index -= 6;
		return null;
	}

	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0013()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
	}

	/// <summary>
	/// Arg5 sits at index 10; anything above throws ArgumentOutOfRangeException.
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
	/// <summary>
	/// Builds an empty proxy with TypedNodeInstance still null.
	/// </summary>
	public static SyncMethodProxy_0013<T0, T1, T2, T3, T4, T5> __New()
	{
		return new SyncMethodProxy_0013<T0, T1, T2, T3, T4, T5>();
	}
}
