/*
 * Wraps the generic runtime ValueConstantLerp node as an engine component named Constant Lerp. Its
 * Input and Speed members come from ConstantLerpBase, so this class declares no fields and no
 * input count of its own. It supplies only the runtime node type, the single held instance and the
 * sync member order. GetSyncMember places Input and Speed at 3 and 4, after the three inherited
 * members.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[GenericTypes(GenericTypesAttribute.Group.Arithmetic)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Engine.Math.ConstantLerp")]
public class ValueConstantLerp<T> : ConstantLerpBase<T> where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueConstantLerp<>).MakeGenericType(typeof(T));

	// Declared with new because it hides a same-named member of the base type. This one reports
	// the value for the runtime node closed over the same T.
	public new static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueConstantLerp<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueConstantLerp<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		N val = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueConstantLerp<T>()) as N;
		return val;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueConstantLerp<T> valueConstantLerp)
		{
			TypedNodeInstance = valueConstantLerp;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueConstantLerp<T>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Constant Lerp";

	// Adds nothing beyond the base setup, since this class declares no sync fields of its own.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Any index past 4 throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => this.persistent, 
			1 => this.updateOrder, 
			2 => this.EnabledField, 
			3 => Input, 
			4 => Speed, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ValueConstantLerp<T> __New()
	{
		return new ValueConstantLerp<T>();
	}
}
