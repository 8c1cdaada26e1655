/*
 * Defines a five-argument function-proxy component. It stores its argument links and one result as
 * synchronized members and manages one runtime node of the matching closed generic type from the
 * core-nodes namespace. Only T2 is constrained to unmanaged and links to a value output. T0, T1,
 * T3 and T4 link to object outputs. Lookups by input or output index defer to the base proxy and
 * then fall through to this class's slots. GetSyncMember lists the inherited members before Arg0
 * to Arg4 and Result. TypedNodeInstance holds the node: Instantiate or AssociateInstanceInternal
 * set it, and ClearInstance clears it.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0108
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy over a five-parameter Func. T2 is the only parameter constrained to unmanaged, so Arg2 is
/// the only value-output ref.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Reference)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>>
	where T2 : unmanaged
{
	/// <summary>
	/// Arg0 through Arg4 correspond by position to the Func's T0 through T4.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	/// <summary>
	/// Result is this class's one added output, an object output of TResult.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Throws when a node is already held, so ClearInstance must run before creating another. An
	/// incompatible N makes the as-cast return null, while the node remains stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult>();
		this.TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Binds a node built elsewhere if it is exactly this closed generic type, and throws
	/// otherwise. It overwrites any held instance without a check.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult> syncObjectFunctionProxy_001B)
		{
			this.TypedNodeInstance = syncObjectFunctionProxy_001B;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// The added 5 inputs and 1 output must match the cases and subtractions in the lookup methods.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// With a null from the base, index is relative to Arg0. Example: index 7 matches no case,
	/// becomes 2, and null is returned so a subclass can resolve its own input 2.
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
		}

		index -= 5;
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
			return outputInternal;

		// Index 0 after the base outputs is Result. Otherwise one is subtracted for chained
		// lookup.
		if (index == 0)
			return this.Result;

		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_001B() {
	}

	/// <summary>
	/// The base is initialized first, then the five argument refs and Result are created. These
	/// fields are null until this runs.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Index map: 0 to 4 are inherited members, 5 to 9 are Arg0 to Arg4, and 10 is Result. Any
	/// other index throws. Reordering cases changes these indices.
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
		case 10: return this.Result;
		default: throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Hides the base static factory and returns a new proxy of this exact closed type.
	/// </summary>
	public static new SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult> __New()
		=> new SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult>();
}
