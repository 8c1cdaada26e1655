/*
 * Wraps the runtime TestFeatureUpgrade node as an action node with no inputs or fields of its own,
 * listed under the Experimental category. Its FeatureUpgradeReplacement attribute gives the key
 * DebuggingTest, the number 1 and this same type. Instantiate creates the runtime instance and
 * refuses a second, AssociateInstanceInternal adopts an instance of this type, and ClearInstance
 * releases it.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging;

[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Experimental"])]
[global::Elements.Data.FeatureUpgradeReplacement("DebuggingTest", 1, typeof(TestFeatureUpgrade))]
public class TestFeatureUpgrade : ActionNode<FrooxEngineContext>
{
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.TestFeatureUpgrade);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.TestFeatureUpgrade? TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.TestFeatureUpgrade testFeatureUpgrade = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.TestFeatureUpgrade();
		TypedNodeInstance = testFeatureUpgrade;
		return testFeatureUpgrade as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.TestFeatureUpgrade typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.TestFeatureUpgrade));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		// Only the base class's members are initialized; nothing here adds one.
		base.InitializeSyncMembers();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Only slots 0 to 2 exist; any other index throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a wrapper with no runtime instance attached yet.
	/// </summary>
	public static TestFeatureUpgrade __New()
	{
		return new TestFeatureUpgrade();
	}
}
