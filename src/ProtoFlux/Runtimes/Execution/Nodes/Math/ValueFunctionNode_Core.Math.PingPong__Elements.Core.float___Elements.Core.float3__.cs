/*
 * Wraps a ProtoFlux runtime math node of the same class name as a FrooxEngine component where the
 * output, N and Length are all float3, with N and Length synced references to other nodes' value
 * outputs. The runtime node is created by Instantiate or attached by AssociateInstanceInternal,
 * held in TypedNodeInstance, and released by ClearInstance, one at a time. Both references follow
 * the base class's inputs and sync members.
 */
using System;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using Elements.Assets;
using Elements.Core;
using Elements.Data;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine;
using FrooxEngine.Undo;
using FrooxEngine.CommonAvatar;
using Renderite.Shared;
using SkyFrost.Base;
using TwitchLib.Client.Enums;
using Awwdio;
using SharpPipe;
#pragma warning disable CS0169, CS0649, CS1591, SYSLIB0050, SYSLIB0051
#nullable enable
#pragma warning disable CS8618

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[global::FrooxEngine.Grouping("Core.Math.PingPong")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class PingPong_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float3>
{
	// Has no initializer and is null until InitializeSyncMembers; input 0 and sync member 3.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> N;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Length;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float3);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float3 TypedNodeInstance { get; private set; }

	/// <inheritdoc />
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <inheritdoc />
	public override N Instantiate<N>()
	{
		// A second Instantiate throws until ClearInstance has run.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float3 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float3();
		TypedNodeInstance = val;
		// Asking for a type the new node is not returns null, though TypedNodeInstance is already
		// set.
		return val as N;
	}

	/// <inheritdoc />
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Null does not match this pattern, so it throws the same way as a wrong type.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Float3)?.ToString());
	}

	/// <inheritdoc />
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <inheritdoc />
	public override int NodeInputCount => base.NodeInputCount + 2;

	/// <inheritdoc />
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its inputs first using the by-reference index; a null result hands
		// over to the switch.
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return N;
		case 1:
			return Length;
		default:
			// Worked case: index 3 reaching the switch leaves as 1 with null, in step with the + 2
			// in NodeInputCount.
			index -= 2;
			return null;
		}
	}

	/// <inheritdoc />
	public override string NodeName => "Ping Pong";

	public PingPong_Float3()
	{
	}

	/// <inheritdoc/>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		Length = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
	}

	/// <inheritdoc/>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Inherited members fill 0 to 2; indexes below 0 or above 4 throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			4 => Length, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static PingPong_Float3 __New()
	{
		return new PingPong_Float3();
	}
}
