/*
 * Defines a six-argument function-proxy component. It keeps its argument links and a single result
 * as synchronized members and owns or binds one runtime node of the matching closed generic type
 * from the core-nodes namespace. T0, T2 and T5 are constrained to unmanaged and link to value
 * outputs, and T1, T3 and T4 link to object outputs. Input and output lookups defer to the base
 * proxy before resolving this class's slots. GetSyncMember numbers the inherited members before
 * Arg0 to Arg5 and Result. Instantiate or AssociateInstanceInternal sets TypedNodeInstance, and
 * ClearInstance clears it.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0108
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy over a six-parameter Func. The unmanaged constraints pick value-output refs for T0, T2 and
/// T5.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Reference)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
	where T0 : unmanaged
	where T2 : unmanaged
	where T5 : unmanaged
{
	/// <summary>
	/// Arg0 through Arg5 correspond by position to the Func's T0 through T5.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	/// <summary>
	/// Result is this class's only added output, an object output of TResult.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Only one node per proxy: a second call throws unless ClearInstance ran in between. The
	/// as-cast yields null for an incompatible N, yet the created node is still kept.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult>();
		this.TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Binds an already-built node, accepting only this exact closed generic type and throwing
	/// otherwise. A stored instance is overwritten without the check Instantiate makes.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult> syncObjectFunctionProxy_001A)
		{
			this.TypedNodeInstance = syncObjectFunctionProxy_001A;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// The added 6 inputs and 1 output must match the cases and subtractions in the two lookup
	/// methods below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// After a null from the base, index is taken as relative to Arg0. Example: index 8 hits no
	/// case, drops to 2, and null is returned so a subclass can resolve its own input 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
			return inputInternal;

		switch (index)
		{
		case 0: return this.Arg0;
		case 1: return this.Arg1;
		case 2: return this.Arg2;
		case 3: return this.Arg3;
		case 4: return this.Arg4;
		case 5: return this.Arg5;
		}

		index -= 6;
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
			return outputInternal;

		// Index 0 after the base outputs is Result. Otherwise one is subtracted, keeping the index
		// relative for a subclass.
		if (index == 0)
			return this.Result;

		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_001A() {
	}

	/// <summary>
	/// The base is initialized first, then the six argument refs and Result are created. These
	/// fields are null until this method runs.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Index map: 0 to 4 are inherited members, 5 to 10 are Arg0 to Arg5, and 11 is Result. Other
	/// values throw. Reordering cases shifts these indices.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0: return this.persistent;
		case 1: return this.updateOrder;
		case 2: return this.EnabledField;
		case 3: return this.Next;
		case 4: return this.Method;
		case 5: return this.Arg0;
		case 6: return this.Arg1;
		case 7: return this.Arg2;
		case 8: return this.Arg3;
		case 9: return this.Arg4;
		case 10: return this.Arg5;
		case 11: return this.Result;
		default: throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Hides the base static factory and returns a new proxy of this exact closed type.
	/// </summary>
	public static new SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult> __New()
		=> new SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, TResult>();
}
