/*
 * Generic engine component for the runtime ValueDelta<T> node over types in the Numbers group,
 * built on DeltaBase like Delta_floatQ but without overriding NodeName. It declares no members of
 * its own. InitializeSyncMembers only runs the base, and GetSyncMember orders the inherited ones.
 */
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators;

[GenericTypes(GenericTypesAttribute.Group.Numbers)]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math")]
public class ValueDelta<T> : DeltaBase<T> where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.ValueDelta<T>);
	/// <summary>
	/// Delegates to the runtime type's static check for the same T.
	/// </summary>
	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.ValueDelta<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.ValueDelta<T> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.ValueDelta<T>()) as N;
	}

	/// <summary>
	/// Binds an existing runtime ValueDelta with the same T, replacing any node already held; other
	/// node types throw ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.ValueDelta<T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.ValueDelta<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// The inherited Value is index 3, and indices outside 0 to 3 throw.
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
			return Value;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static ValueDelta<T> __New()
	{
		return new ValueDelta<T>();
	}
}
