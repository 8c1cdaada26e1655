/*
 * Wraps a five-argument ProtoFlux method proxy node whose fourth argument is the only
 * reference-style one. Five SyncRef links, set up after the base members, name the outputs that
 * feed the arguments, and both index lookups list them after the inherited entries. One runtime
 * node is tracked, set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T1, T2 and T4 must be unmanaged and link to value outputs. T3 has no constraint.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class SyncMethodProxy_0008<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
	public readonly SyncRef<INodeValueOutput<T0>> Arg0;

	public readonly SyncRef<INodeValueOutput<T1>> Arg1;

	public readonly SyncRef<INodeValueOutput<T2>> Arg2;

	/// <summary>
	/// The single object-output link, matching the one unconstrained type parameter.
	/// </summary>
	public readonly SyncRef<INodeObjectOutput<T3>> Arg3;

	public readonly SyncRef<INodeValueOutput<T4>> Arg4;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0008<T0, T1, T2, T3, T4>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0008<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate throws until ClearInstance runs. The new node is stored before
		// being cast to N.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0008<T0, T1, T2, T3, T4> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0008<T0, T1, T2, T3, T4>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0008<T0, T1, T2, T3, T4> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0008<T0, T1, T2, T3, T4>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Local index 3 returns the object-output Arg3. Local 9 drops by 5 to 4 for the next
		// level, and null is returned.
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
		default:
			index -= 5;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// Each link's output kind must match its type parameter's constraint, as declared on the
		// fields.
		base.InitializeSyncMembers();
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeValueOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeValueOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeObjectOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeValueOutput<T4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// With the five inherited slots first, index 8 maps to Arg3 and 9 to Arg4. Any other value
		// throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_0008<T0, T1, T2, T3, T4> __New()
	{
		return new SyncMethodProxy_0008<T0, T1, T2, T3, T4>();
	}
}
