/*
 * Wraps the node type of the same name in global::FrooxEngine.ProtoFlux.CoreNodes, whose method
 * takes eight arguments and returns a Task. Instantiate creates and keeps that node at most once,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance drops it so either may run
 * again. The Arg references come after the base inputs by input position and hold sync-member
 * indices 5 to 12.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ElementsQuaternion = Elements.Core.quaternion;
using ElementsMatrix = Elements.Core.float4x4;

#pragma warning disable CS0169, CS0649, IDE0060

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T1, T3, T4 and T6 are unmanaged and take value outputs. Arg0, Arg2, Arg5 and Arg7 take object
/// outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.All)]
public class AsyncMethodProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T1 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T6 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws while a node is held. The new node is stored before the cast, so a mismatched N
	// returns null yet remains held.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Anything other than the wrapped type, including null, throws ArgumentException and keeps the
	// prior instance.
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7>;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The eight argument inputs follow the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// When the base returns null, this switch treats the index as counted from Arg0, the same
		// rule the default branch follows when passing on.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			default:
				// Past Arg7, eight is subtracted and null is returned; for example, 11 reaches the
				// next level as 3.
				index -= 8;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;

	// The base goes first, then every Arg receives a new reference.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
	}

	// Fixed order: 0 to 4 are base members, 5 to 12 are Arg0 to Arg7, and others throw. Inserting
	// a member changes every later index.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory through the parameterless constructor.
	public static AsyncMethodProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
