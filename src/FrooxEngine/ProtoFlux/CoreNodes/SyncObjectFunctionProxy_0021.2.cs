/*
 * Exposes a seven-argument function-proxy node with one result as synchronized data-model members,
 * and binds it to the runtime node type of the same name in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. After InitializeSyncMembers builds the argument
 * references and result output, a runtime node comes either from Instantiate or from
 * AssociateInstanceInternal and lives in TypedNodeInstance until ClearInstance. Input and output
 * lookups resolve the base class's slots first and then index this class's seven inputs and one
 * output. GetSyncMember fixes thirteen member positions.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.WithoutEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
	/// <summary>
	/// T0 is unconstrained, so the first argument references an object output; T1 to T4 and T6 are
	/// unmanaged and use value outputs.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	/// <summary>
	/// T5 is also unconstrained and therefore referenced through an object output.
	/// </summary>
	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// The result is always an object output because TResult carries no constraint.
	/// </summary>
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if a runtime node already exists, so each proxy owns at most one node until
	/// ClearInstance runs.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = result;
		// When N does not match the created node, as returns null, yet the node stays stored in
		// TypedNodeInstance.
		return result as N;
	}

	/// <summary>
	/// Binds an existing node only if it is exactly this generic type; a mismatch throws
	/// ArgumentException without touching the stored instance.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult> sync)
		{
			TypedNodeInstance = sync;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 7;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result;
		// Base inputs come first; once they are passed, index is relative to this class, and 0 to
		// 6 map to Arg0 through Arg6.
		if ((result = base.GetInputInternal(ref index)) != null)
		{
			return result;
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
		default:
			// An index beyond the seven slots is reduced by seven before null is returned, so 9
			// leaves 2 for whatever resolves next.
			index -= 7;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput result;
		if ((result = base.GetOutputInternal(ref index)) != null)
		{
			return result;
		}
		if (index == 0)
		{
			return Result;
		}
		// Only one output slot exists here: 0 gives Result and anything else is reduced by one.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Slots 0 to 4 are the inherited members and 5 to 12 follow this class's declaration order,
	/// ending with Result; reordering changes every later slot and indices above 12 throw.
	/// </summary>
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
			12 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory returning a fresh proxy instance.
	/// </summary>
	public static SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0021<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
