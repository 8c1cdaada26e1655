/*
 * Generic engine component paired with the runtime DivDeltaTime<T> node for types in the Numbers
 * group, labeled "÷dT". Its one own input, A, is a reference to a value output of the same T.
 * InitializeSyncMembers creates A, and GetInputInternal and GetSyncMember reach it. Instantiate or
 * AssociateInstanceInternal sets TypedNodeInstance, and ClearInstance empties it.
 */
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators;

[GenericTypes(GenericTypesAttribute.Group.Numbers)]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Time")]
[GroupingAttribute("Engine.Operators.Div_dT")]
public class DivDeltaTime<T> : ValueFunctionNode<FrooxEngineContext, T> where T : unmanaged
{
	public SyncRef<INodeValueOutput<T>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.DivDeltaTime<T>);
	/// <summary>
	/// Forwards to the runtime type's static IsValidGenericType for the same T, so both sides give
	/// the same answer about T.
	/// </summary>
	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.DivDeltaTime<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.DivDeltaTime<T> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.DivDeltaTime<T>()) as N;
	}

	/// <summary>
	/// Throws ArgumentException unless node is a runtime DivDeltaTime with this same T, so one with
	/// a different T fails the check.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.DivDeltaTime<T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.DivDeltaTime<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// After the base's inputs, relative index 0 is A. Any other index is lowered by one and null
	/// is returned; for example, 1 becomes 0.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef obj = base.GetInputInternal(ref index);
		if (obj != null)
		{
			return obj;
		}
		if (index == 0)
		{
			return A;
		}
		index--;
		return null;
	}

	public override string NodeName => "÷dT";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<T>>();
	}

	/// <summary>
	/// A is index 3, right after persistent, updateOrder and EnabledField, with no Next member
	/// before it.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return A;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static DivDeltaTime<T> __New()
	{
		return new DivDeltaTime<T>();
	}
}
