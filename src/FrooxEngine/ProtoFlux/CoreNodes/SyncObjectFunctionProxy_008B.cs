/*
 * Wraps one ProtoFlux node for an eight-argument method with a result in a synchronized data-model
 * object, linking each argument through a sync reference to another node's output. The bound node
 * sits in TypedNodeInstance, filled by Instantiate or AssociateInstanceInternal and emptied by
 * ClearInstance. Input and output indices are resolved against the base class first, and the
 * leftover local index selects Arg0 to Arg7 or Result. Here Arg0, Arg1, Arg3 and Arg7 use object
 * outputs, and Arg2, Arg4, Arg5 and Arg6 use value outputs.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine.Assets;
using ProtoFlux.Nodes.FrooxEngine.Avatar;
using ProtoFlux.Nodes.FrooxEngine.Components;
using ProtoFlux.Nodes.FrooxEngine.Camera;
using ProtoFlux.Nodes.FrooxEngine.Display;
using ProtoFlux.Nodes.FrooxEngine.DotNetCSharp;
using ProtoFlux.Nodes.FrooxEngine.Enumerations;
using ProtoFlux.Nodes.FrooxEngine.Interaction;
using ProtoFlux.Nodes.FrooxEngine.Input;
using ProtoFlux.Nodes.FrooxEngine.Job;
using ProtoFlux.Nodes.FrooxEngine.Legacy;
using ProtoFlux.Nodes.FrooxEngine.Locomotion;
using ProtoFlux.Nodes.FrooxEngine.Material;
using ProtoFlux.Nodes.FrooxEngine.Math;
using ProtoFlux.Nodes.FrooxEngine.Media;
using ProtoFlux.Nodes.FrooxEngine.Networking;
using ProtoFlux.Nodes.FrooxEngine.Physics;
using ProtoFlux.Nodes.FrooxEngine.Rendering;
using ProtoFlux.Nodes.FrooxEngine.Runtimes;
using ProtoFlux.Nodes.FrooxEngine.Slots;
using ProtoFlux.Nodes.FrooxEngine.Streams;
using ProtoFlux.Nodes.FrooxEngine.Strings;
using ProtoFlux.Nodes.FrooxEngine.Time;
using ProtoFlux.Nodes.FrooxEngine.Users;
using ProtoFlux.Nodes.FrooxEngine.Variables;
using ProtoFlux.Nodes.FrooxEngine.Video;
using ProtoFlux.Nodes.FrooxEngine.ProtoFlux;
using ProtoFlux.Nodes.FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Nodes.FrooxEngine.ProtoFlux.Bindings;
using ProtoFlux.Nodes.FrooxEngine.ProtoFlux.Debug;
using ProtoFlux.Nodes.FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Nodes.FrooxEngine.ProtoFlux.String;
using ProtoFlux.Nodes.FrooxEngine.ProtoFlux.Runtimes;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes {
/// <summary>
/// The base is given Func over T0 to T7 and TResult, so the Arg order matches its parameter order.
/// The unmanaged constraints are on T2, T4, T5 and T6 only, the ones read through INodeValueOutput.
/// T0, T1, T3, T7 and TResult have no constraint and go through object outputs.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.Group3), global::FrooxEngine.CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged {
	/// <summary>
	/// Each Arg refers to the output that supplies the argument at its position. It is null until
	/// InitializeSyncMembers creates it.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	/// <summary>
	/// The one output, returned for local output index 0.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	/// <summary>
	/// The node class made by Instantiate, which is not this wrapper type from the
	/// FrooxEngine.FrooxEngine namespace.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Only Instantiate, AssociateInstanceInternal and ClearInstance write it. NodeInstance exposes
	/// it as an INode, or null.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() {
		// At most one node per binding: a repeat call without ClearInstance throws.
		if (TypedNodeInstance != null) {
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = typedInstance;
		// The node is already stored, so if N is incompatible this returns null while the binding
		// still holds it.
		return typedInstance as N;
	}

	/// <summary>
	/// Binds a node made elsewhere. A null node or one of another type throws ArgumentException and
	/// leaves the current binding unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (typedInstance != null) {
			TypedNodeInstance = typedInstance;
			return;
		}

		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight Arg inputs and one Result output are added to whatever the base class counts.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// The base class resolves the index first. When it returns null, the index is local to this
	/// class. For example, with two base inputs lowered by two, flat index 2 arrives as 0 and
	/// returns Arg0.
	/// </summary>
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
		global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
		if (result != null) {
			return result;
		}
		switch (index) {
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
			// Past the eight Args, the index is lowered by eight and null is returned, leaving an
			// index relative to what comes after.
			default: {
				index -= 8;
				return null;
			}
		}
	}

	/// <summary>
	/// One local slot: index 0 gives Result, and anything higher is lowered by one and returns
	/// null.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
		global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
		if (result != null) {
			return result;
		}

		if (index == 0) {
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_008B()
	{
	}
	/// <summary>
	/// Base members are set up before this class's nine, which are created in the order
	/// GetSyncMember numbers them at 5 to 13.
	/// </summary>
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Indices 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result. Any other
	/// index throws ArgumentOutOfRangeException.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch {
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
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Returns a new wrapper of this class, not an instance of NodeType.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_008B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}}
}
