/*
 * Wraps the runtime node ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float as a node with a
 * float input reference N and an int result. Instantiate creates the runtime node, or
 * AssociateInstanceInternal adopts one, and both store it in TypedNodeInstance, which NodeInstance
 * exposes. ClearInstance drops it. N is numbered after the base class's inputs and sync members.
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
/// Along with grouping and category, FeatureUpgradeReplacement supplies LegacyFloorToInt_Float
/// together with the "NetCore" key and 0.
/// </summary>
[GroupingAttribute("Core.Math.FloorToInt")]
[CategoryAttribute(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
[FeatureUpgradeReplacement("NetCore", 0, typeof (LegacyFloorToInt_Float))]
public class FloorToInt_Float : ValueFunctionNode<ExecutionContext, int>
{
  // This references a float output of another node. It remains null until InitializeSyncMembers
  // assigns it.
  public SyncRef<INodeValueOutput<float>> N;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float);

  public global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // A held instance makes this throw, so each creation after the first needs a ClearInstance
    // before it.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float();
    this.TypedNodeInstance = instance;
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // Here a held instance is replaced without complaint. Only a node of another type throws, and
    // the field keeps its value.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float instance)
    {
      this.TypedNodeInstance = instance;
    }
    else
    {
      string fullName = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float).FullName;
      throw new ArgumentException("Node instance is not of type " + fullName);
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float) null;

  public override int NodeInputCount => base.NodeInputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    // The base consumes its inputs from index first, so 0 now means N. On a miss, index drops by
    // one for N and null is returned.
    if (index == 0)
      return (ISyncRef) this.N;
    --index;
    return (ISyncRef) null;
  }

  public override string NodeName => "FloorToInt";

  public FloorToInt_Float()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.N = new SyncRef<INodeValueOutput<float>>();
  }

  // 0 to 2 return the base members and 3 returns N, in InitializeSyncMembers order. Any other
  // index throws ArgumentOutOfRangeException.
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

  public static FloorToInt_Float __New() => new FloorToInt_Float();
}
