/*
 * Defines a seven-argument function-proxy component that exposes its argument wiring and its
 * result as synchronized members, and creates or binds one runtime node of the matching generic
 * type from the core-nodes namespace. Each argument is a SyncRef to another node's output. T0, T2,
 * T5 and T6 use value outputs because they are constrained to unmanaged, and T1, T3 and T4 use
 * object outputs. Result is a single object output. Input and output lookups ask the base proxy
 * first and only then resolve this class's own slots, and GetSyncMember lists the inherited
 * members before the arguments and Result. TypedNodeInstance holds the runtime node: Instantiate
 * or AssociateInstanceInternal sets it, and ClearInstance drops it.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0108
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy over a seven-parameter Func. The unmanaged constraints on that signature decide which
/// argument refs below point at value outputs and which at object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Reference)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
	where T0 : unmanaged
	where T2 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
{
	/// <summary>
	/// Arg0 through Arg6 line up by position with the Func's T0 through T6.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	/// <summary>
	/// Result is the only output this class adds, exposed as an object output of TResult.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Runs once per proxy: a second call throws until ClearInstance resets TypedNodeInstance. If N
	/// is not compatible with the node type, the as-cast returns null, but the new node is still
	/// stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult>();
		this.TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Binds an existing node instead of creating one. The node must be exactly this closed generic
	/// node type or an ArgumentException is thrown. Unlike Instantiate, this overwrites any stored
	/// instance without checking.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult> syncObjectFunctionProxy_001A)
		{
			this.TypedNodeInstance = syncObjectFunctionProxy_001A;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// These counts must stay in step with the cases in GetInputInternal and GetOutputInternal and
	/// with the amounts those methods subtract.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// When the base returns null, index is read as relative to Arg0. Example: an index of 9 here
	/// matches no case, drops to 2, and null is returned, so a subclass can resolve its own inputs
	/// starting from 2.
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
		}

		index -= 7;
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
			return outputInternal;

		// After the base outputs, index 0 is Result. Any other index has one subtracted, following
		// the same chained lookup as the inputs.
		if (index == 0)
			return this.Result;

		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncObjectFunctionProxy_001A() {
	}

	/// <summary>
	/// Base members are set up first, then the seven argument refs and Result. The constructor
	/// assigns nothing, so these fields stay null until this method runs.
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
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Fixed index map: 0 to 4 are inherited members, 5 to 11 are Arg0 to Arg6, and 12 is Result.
	/// Any other index throws. Reordering the cases changes which member an index names.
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
		case 12: return this.Result;
		default: throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Hides the base static factory with `new` and returns a fresh proxy of this exact closed
	/// type.
	/// </summary>
	public static new SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		=> new SyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
