/*
 * Ties a method-proxy node whose delegate takes eight arguments to synced state, keeping one
 * reference per argument to the output that supplies it. Only T3, T4 and T5 are unmanaged, so
 * those three arguments take value outputs and the other five take object outputs. Instantiate
 * creates the node or AssociateInstanceInternal adopts one; either way it lives in
 * TypedNodeInstance until ClearInstance. The base class is asked about an input index before the
 * eight arguments are, and GetSyncMember returns members by a fixed thirteen-position order.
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
/// Only T3, T4 and T5 carry unmanaged constraints, so only Arg3 to Arg5 are value outputs; T0, T1,
/// T2, T6 and T7 use object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.CommonNumeric2)]
public class SyncMethodProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	/// <summary>
	/// Object output, since T0 is unconstrained; it is typed to the Action's first parameter.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    /// <summary>
    /// Points at the runtime node class in FrooxEngine.ProtoFlux.CoreNodes, not at this binding
    /// class, despite the shared short name.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// One node per binding: a second call throws. TypedNodeInstance is set before the cast to N,
	/// so an incompatible N returns null while still counting as instantiated.
	/// </summary>
	public override N Instantiate<N>()
	{
		if(TypedNodeInstance != null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Only an instance of this exact generic node type, or a subclass of it, is adopted. A null or
	/// different node reaches the throw without touching the node already held.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7>;
		if(typedNode != null) {
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The eight arguments are counted after the base inputs, so a base count of 4 gives 12. Keep
	/// this 8 in step with GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// The index goes to the base first by ref, and a non-null result ends the lookup. Otherwise 0
	/// to 7 select an argument (5 gives Arg5), and anything else is handed to UnwindIndex with 8.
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
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	}

    /// <summary>
    /// The fixed order puts persistent, updateOrder, EnabledField, Next and Method at 0 to 4 and
    /// Arg0 to Arg7 at 5 to 12, so index 11 returns Arg6. Out-of-range indices throw, and a new
    /// member would shift every later index.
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
    /// Returns an unattached binding; its TypedNodeInstance stays unset.
    /// </summary>
    public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		// The returned binding reports a null NodeInstance until Instantiate or an association
		// runs.
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
