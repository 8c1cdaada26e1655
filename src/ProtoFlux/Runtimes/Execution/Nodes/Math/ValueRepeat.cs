/*
 * Holds the synchronized side of a two-input node shown as "Repeat", generic over an unmanaged T,
 * with inputs N and Length of the same type T. InitializeSyncMembers creates both references, and
 * they are exposed by position as node inputs and sync members. Instantiate builds the runtime
 * node of the same-named ProtoFlux.Runtimes type once, AssociateInstanceInternal attaches an
 * existing one, and ClearInstance releases it.
 */
using System;
using Elements.Data;
using ProtoFlux.Core;
using ExecutionContext = ProtoFlux.Runtimes.Execution.ExecutionContext;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[GenericTypes(GenericTypesAttribute.Group.Math)]
[Grouping("Core.Math.Repeat")]
[FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
public class ValueRepeat<T> : ValueFunctionNode<ExecutionContext, T> where T : unmanaged
{
	// First input link. Inside Instantiate<N>, the name N refers to the type parameter instead,
	// which hides this field.
	public SyncRef<INodeValueOutput<T>> N;

	// Second input link, of the same type T as N.
	public SyncRef<INodeValueOutput<T>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueRepeat<T>);

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueRepeat<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueRepeat<T> TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	// N here is the generic type parameter, not the field, so this method never touches the input
	// link.
	public override N Instantiate<N>()
	{
		// Throws when a runtime node is already held, until ClearInstance runs.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueRepeat<T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueRepeat<T>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueRepeat<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueRepeat<T>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// After base, 0 maps to the field N and 1 maps to Length. Larger values drop by two before
	// returning null. For example, 4 leaves as 2.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
		case 0:
			return N;
		case 1:
			return Length;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Repeat";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
		Length = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
	}

	// N is slot 3 and Length is slot 4. Any other index throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			4 => Length, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ValueRepeat<T> __New()
	{
		return new ValueRepeat<T>();
	}
}
