/*
 * Wraps the runtime node ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float2 as a node with
 * a float2 input reference N and an int2 result. The runtime node is kept in TypedNodeInstance.
 * Instantiate creates it, AssociateInstanceInternal adopts it, and ClearInstance clears it so a
 * later Instantiate can succeed. N sits after the base entries in the input and sync member
 * numbering.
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
/// FeatureUpgradeReplacement gives LegacyFloorToInt_Float2, the "NetCore" feature key and 0, next
/// to the grouping and category attributes.
/// </summary>
[GroupingAttribute("Core.Math.FloorToInt")]
[CategoryAttribute(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
[FeatureUpgradeReplacement("NetCore", 0, typeof (LegacyFloorToInt_Float2))]
public class FloorToInt_Float2 : ValueFunctionNode<ExecutionContext, int2>
{
  // This references another node's float2 output. It is null until InitializeSyncMembers creates
  // it.
  public SyncRef<INodeValueOutput<float2>> N;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float2);

  public global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float2 TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Instantiate throws while TypedNodeInstance is non-null. Call ClearInstance first to create
    // another instance.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float2();
    this.TypedNodeInstance = instance;
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // A matching node replaces the instance currently held. A mismatch throws ArgumentException,
    // and the held instance is kept.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float2 instance)
    {
      this.TypedNodeInstance = instance;
    }
    else
    {
      string fullName = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float2).FullName;
      throw new ArgumentException("Node instance is not of type " + fullName);
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float2) null;

  public override int NodeInputCount => base.NodeInputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    // Once the base inputs are consumed from index, a remaining 0 selects N. Otherwise index is
    // lowered once to count N.
    if (index == 0)
      return (ISyncRef) this.N;
    --index;
    return (ISyncRef) null;
  }

  public override string NodeName => "FloorToInt";

  public FloorToInt_Float2()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.N = new SyncRef<INodeValueOutput<float2>>();
  }

  // The order is fixed: persistent, updateOrder and EnabledField at 0 to 2, then N at 3, as in
  // InitializeSyncMembers. Other indices throw.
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

  public static FloorToInt_Float2 __New() => new FloorToInt_Float2();
}
