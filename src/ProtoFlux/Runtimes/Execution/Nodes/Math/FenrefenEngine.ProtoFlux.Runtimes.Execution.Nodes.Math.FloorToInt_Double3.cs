/*
 * Wraps the runtime node ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double3 as a node with
 * a double3 input reference N and an int3 result. Instantiate builds the runtime node, or
 * AssociateInstanceInternal accepts one, and either way it goes into TypedNodeInstance.
 * ClearInstance nulls it. Inputs and sync members list N after those of the base class.
 */
using Elements.Core;
using Elements.Data;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;

#nullable disable
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// The FeatureUpgradeReplacement attribute here supplies LegacyFloorToInt_Double3 along with the
/// "NetCore" feature key and 0.
/// </summary>
[GroupingAttribute("Core.Math.FloorToInt")]
[CategoryAttribute(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
[FeatureUpgradeReplacement("NetCore", 0, typeof (LegacyFloorToInt_Double3))]
public class FloorToInt_Double3 : ValueFunctionNode<ExecutionContext, int3>
{
  // This holds the reference to a double3 output elsewhere in the graph. It is null before
  // InitializeSyncMembers.
  public SyncRef<INodeValueOutput<double3>> N;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double3);

  public global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double3 TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Creation is refused while an instance is held. Calling ClearInstance first lets Instantiate
    // succeed again.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double3();
    this.TypedNodeInstance = instance;
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // A node of the exact expected type, or a subtype, replaces the held instance. Anything else
    // raises ArgumentException with the full type name.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double3 instance)
    {
      this.TypedNodeInstance = instance;
    }
    else
    {
      string fullName = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double3).FullName;
      throw new ArgumentException("Node instance is not of type " + fullName);
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double3) null;

  public override int NodeInputCount => base.NodeInputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    // With the base inputs already consumed from index, 0 maps to N. Otherwise index is lowered by
    // one to account for N.
    if (index == 0)
      return (ISyncRef) this.N;
    --index;
    return (ISyncRef) null;
  }

  public override string NodeName => "FloorToInt";

  public FloorToInt_Double3()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.N = new SyncRef<INodeValueOutput<double3>>();
  }

  // The mapping follows the InitializeSyncMembers order: persistent, updateOrder and EnabledField
  // first, then N at 3. Any other index throws.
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
        return this.N;
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  public static FloorToInt_Double3 __New() => new FloorToInt_Double3();
}
