/*
 * Generic engine component for the runtime MulDeltaTime<T> node, labeled "*dT" and tagged with the
 * Numbers generic group. It exposes one input, A, a value output of type T, which comes after the
 * base inputs and is sync member 3. The paired runtime node is created or bound once and held in
 * TypedNodeInstance until ClearInstance.
 */
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators;

[GenericTypes(GenericTypesAttribute.Group.Numbers)]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Time")]
[GroupingAttribute("Engine.Operators.Mul_dT")]
public class MulDeltaTime<T> : ValueFunctionNode<FrooxEngineContext, T> where T : unmanaged
{
	public SyncRef<INodeValueOutput<T>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.MulDeltaTime<T>);
	/// <summary>
	/// Returns the runtime MulDeltaTime&lt;T&gt; answer on whether T is usable, so both sides agree
	/// on valid types.
	/// </summary>
	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.MulDeltaTime<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.MulDeltaTime<T> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Throws if a runtime node is already held. Otherwise it creates one, stores it and returns it
	/// cast to N, which is null if N does not fit.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.MulDeltaTime<T>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.MulDeltaTime<T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.MulDeltaTime<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// The base is asked first, and on null, index 0 selects A. Other indices drop by one so they
	/// stay relative to the inputs after this class; for example, 3 becomes 2.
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

	public override string NodeName => "*dT";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<T>>();
	}

	/// <summary>
	/// Only indices 0 to 3 are valid, and A at 3 follows the three inherited members.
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

	public static MulDeltaTime<T> __New()
	{
		return new MulDeltaTime<T>();
	}
}
