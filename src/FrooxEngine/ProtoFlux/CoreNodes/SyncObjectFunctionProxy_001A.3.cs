/*
 * Defines an eight-argument function-proxy component. It publishes its argument links and a single
 * result as synchronized members and manages one runtime node of the matching closed generic type
 * from the core-nodes namespace. Arguments are SyncRefs to other nodes' outputs. T0, T2, T5, T6
 * and T7 are unmanaged and use value outputs, and T1, T3 and T4 use object outputs. Lookups by
 * input or output index go to the base proxy first and fall through to this class's slots.
 * GetSyncMember places the inherited members ahead of Arg0 to Arg7 and Result. TypedNodeInstance
 * is filled by Instantiate or AssociateInstanceInternal and emptied by ClearInstance.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0108
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy over an eight-parameter Func. Each type parameter constrained to unmanaged gets a
/// value-output ref, and each unconstrained one gets an object-output ref.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Reference)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
	where T0 : unmanaged
	where T2 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	/// <summary>
	/// Arg0 through Arg7 match the Func's T0 through T7 by position.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	/// <summary>
	/// Result is the single output this class adds, an object output of TResult.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Throws if a node is already held, so each proxy creates at most one node until
	/// ClearInstance. The node is stored before the as-cast, so an incompatible N returns null but
	/// leaves the node in place.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		this.TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Adopts a node created elsewhere. Only this exact closed generic type is accepted, and
	/// anything else throws. Any previously held instance is replaced without a check.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy_001A)
		{
			this.TypedNodeInstance = syncObjectFunctionProxy_001A;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// The added 8 and 1 must agree with the case counts and subtractions in GetInputInternal and
	/// GetOutputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// A null result from the base means index now counts from Arg0. Example: index 10 matches no
	/// case, becomes 2, and null is returned, letting a subclass continue from its own input 2.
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
		case 6: return this.Arg6;
		case 7: return this.Arg7;
		}

		index -= 8;
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
			return outputInternal;

		// Index 0 past the base outputs is Result. Otherwise one is subtracted, so the remaining
		// index stays relative for any subclass.
		if (index == 0)
			return this.Result;

		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_001A() {
	}

	/// <summary>
	/// Calls the base first so its members exist, then creates the eight argument refs and Result.
	/// With the empty constructor, these fields are null before this runs.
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
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Index map: 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result.
	/// Out-of-range indices throw. Changing the case order changes the index each member is reached
	/// by.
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
		case 11: return this.Arg6;
		case 12: return this.Arg7;
		case 13: return this.Result;
		default: throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Hides the base static factory and returns a new proxy of this exact closed type.
	/// </summary>
	public static new SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		=> new SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
