/*
 * Maps eight synced references onto the arguments of an eight-parameter Action for a method-proxy
 * node; each reference names the node output that feeds its argument. T0, T1, T2, T4 and T5 are
 * unmanaged and so read value outputs, while T3, T6 and T7 read object outputs. The runtime node
 * lives in TypedNodeInstance from Instantiate or AssociateInstanceInternal until ClearInstance.
 * Input lookup asks the base class first and then the eight arguments, and GetSyncMember gives a
 * fixed thirteen-slot order.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Actions;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Live_Link;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Rendering;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Testing;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;
using ProtoFlux.Runtimes.Execution.Nodes.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Actions;
using ProtoFlux.Runtimes.Execution.Nodes.Collections;
using ProtoFlux.Runtimes.Execution.Nodes.CoreLib;
using ProtoFlux.Runtimes.Execution.Nodes.Data;
using ProtoFlux.Runtimes.Execution.Nodes.DotNet;
using ProtoFlux.Runtimes.Execution.Nodes.Experimental;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebSocket;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.PhysicalInteraction;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.StateSystem;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Strings;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Tween;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Runtimes.Execution.Nodes.ProtoFluxMethodProxies;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;
using ProtoFlux.Runtimes.Execution.Nodes.System;

#pragma warning disable CS0109
#pragma warning disable CS1591


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Unmanaged constraints on T0, T1, T2, T4 and T5 give five value-output arguments; only T3, T6 and
/// T7 are left with object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.CommonNumeric2)]
public class SyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	/// <summary>
	/// Value output, allowed by the unmanaged constraint on T0; it is typed to the Action's first
	/// parameter.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	/// <summary>
	/// Object output, because T3 is the one middle parameter without an unmanaged constraint.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    /// <summary>
    /// Gives the runtime node type from FrooxEngine.ProtoFlux.CoreNodes, which has the same short
    /// name as this binding but sits in another namespace.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Guards against a second node by throwing. Because TypedNodeInstance is stored before the
	/// cast to N, a mismatched N returns null and the binding still counts as instantiated.
	/// </summary>
	public override N Instantiate<N>()
	{
		if(TypedNodeInstance != null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Only a node that casts to this generic node type is kept. A null or foreign node triggers
	/// the ArgumentException and the current TypedNodeInstance is left unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7>;
		if(typedNode != null) {
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Base inputs plus the eight arguments: a base count of 1 gives 9. The added 8 must agree with
	/// the argument cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// A non-null base result wins. Otherwise the leftover index picks an argument (0 gives Arg0, 7
	/// gives Arg7), and 8 or more goes on to UnwindIndex with this class's count of 8.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if(inputInternal != null) {
			return inputInternal;
		}
		return index switch {
			0 => Arg0,
			1 => Arg1,
			2 => Arg2,
			3 => Arg3,
			4 => Arg4,
			5 => Arg5,
			6 => Arg6,
			7 => Arg7,
			_ => UnwindIndex(ref index, 8), 
		};
	}

    public override string NodeName => "Method Proxy";

    protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	}

    /// <summary>
    /// Indices 0 to 4 return the inherited members and 5 to 12 return Arg0 to Arg7, so index 8
    /// gives Arg3. Reordering would change what every saved index means, and other values throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            case 12: return Arg7;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Standalone binding creation, with no node stored on it.
    /// </summary>
    public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		// NodeInstance is null on this binding until Instantiate or an association supplies a
		// node.
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
