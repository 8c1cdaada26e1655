/*
 * Holds the data-model side of an eight-argument ProtoFlux method proxy. Each argument is a
 * SyncRef pointing at the output of the node that supplies it, while the executable node lives in
 * TypedNodeInstance. Instantiate builds that instance or AssociateInstanceInternal attaches it,
 * and ClearInstance releases it so it can be set again. Argument lookup walks a flat index through
 * the base class's inputs before it reaches Arg0 to Arg7.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Elements.Assets;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;
using SkyFrost.Base;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arguments 0 to 3 and 5 must be unmanaged and read from value outputs; arguments 4, 6 and 7 read
/// from object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Tuple8)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_00D = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = syncMethodProxy_00D;
		return syncMethodProxy_00D as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Binding succeeds only for this exact generic node type. A null or any other node throws
		// and keeps the previous instance.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must stay equal to the eight cases handled in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
		case 5:
			return Arg5;
		case 6:
			return Arg6;
		case 7:
			return Arg7;
		default:
			// Reached when the base found nothing and the local index is 8 or more. Subtracting
			// eight passes the remainder on, so 9 becomes 1 and null is returned.
			index -= 8;
			break;
		}
		return null;
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_00D0()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are initialized before the argument references, which stay null until this
		// call.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
	}

	// Fixed lookup: 0 to 4 are persistent, updateOrder, EnabledField, Next and Method, and 5 to 12
	// are the arguments in order. Reordering the entries changes what each index yields.
	public override ISyncMember GetSyncMember(int index) => index switch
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

	public static SyncMethodProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
