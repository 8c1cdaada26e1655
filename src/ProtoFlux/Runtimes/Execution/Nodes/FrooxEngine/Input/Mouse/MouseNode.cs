/*
 * Generic base for the mouse node components, fixing the engine context and restricting T to
 * unmanaged types.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;

[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitives)]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Devices/Mouse")]
public abstract class MouseNode<T> : ValueFunctionNode<FrooxEngineContext, T> where T : unmanaged
{
	/// <summary>
	/// Subclasses override this with their concrete runtime type.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MouseNode<T>);

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
}
