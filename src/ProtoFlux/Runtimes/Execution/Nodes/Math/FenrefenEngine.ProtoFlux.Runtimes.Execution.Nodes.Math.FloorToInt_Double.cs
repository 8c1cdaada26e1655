/*
 * Wraps the runtime node ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double as a node with
 * a double input reference N and an int result. The runtime node lives in TypedNodeInstance.
 * Instantiate creates it, AssociateInstanceInternal adopts it, and ClearInstance removes it. N is
 * numbered after the base class's inputs and sync members.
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
/// Besides grouping and category, FeatureUpgradeReplacement names LegacyFloorToInt_Double with the
/// "NetCore" feature key and 0 as its arguments.
/// </summary>
[GroupingAttribute("Core.Math.FloorToInt")]
[CategoryAttribute(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
[FeatureUpgradeReplacement("NetCore", 0, typeof (LegacyFloorToInt_Double))]
public class FloorToInt_Double : ValueFunctionNode<ExecutionContext, int>
{
  // This is a reference to the double output of another node. It stays null until
  // InitializeSyncMembers runs.
  public SyncRef<INodeValueOutput<double>> N;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double);

  public global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // A second Instantiate throws unless ClearInstance ran in between.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double();
    this.TypedNodeInstance = instance;
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // Any held instance is overwritten by a matching node. Other node types throw, and the held
    // instance is left unchanged.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double instance)
    {
      this.TypedNodeInstance = instance;
    }
    else
    {
      string fullName = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double).FullName;
      throw new ArgumentException("Node instance is not of type " + fullName);
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double) null;

  public override int NodeInputCount => base.NodeInputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    // Once the base has consumed its inputs from index, 0 here selects N. Otherwise index falls by
    // one for N and null is returned.
    if (index == 0)
      return (ISyncRef) this.N;
    --index;
    return (ISyncRef) null;
  }

  public override string NodeName => "FloorToInt";

  public FloorToInt_Double()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.N = new SyncRef<INodeValueOutput<double>>();
  }

  // 0 is persistent, 1 is updateOrder, 2 is EnabledField and 3 is N, matching
  // InitializeSyncMembers. Any other index throws.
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

  public static FloorToInt_Double __New() => new FloorToInt_Double();
}
