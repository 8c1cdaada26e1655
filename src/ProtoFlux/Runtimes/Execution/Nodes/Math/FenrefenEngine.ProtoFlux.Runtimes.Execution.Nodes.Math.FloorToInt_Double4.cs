/*
 * Wraps the runtime node ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double4 as a node
 * whose input reference N carries a double4 and whose result is int4. TypedNodeInstance is the
 * single slot for the runtime node. Instantiate and AssociateInstanceInternal fill it,
 * ClearInstance empties it, and NodeInstance reads it. N follows the base class's entries in both
 * index schemes.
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
/// FeatureUpgradeReplacement passes LegacyFloorToInt_Double4, the "NetCore" key and 0, alongside
/// the grouping and category attributes.
/// </summary>
[GroupingAttribute("Core.Math.FloorToInt")]
[CategoryAttribute(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
[FeatureUpgradeReplacement("NetCore", 0, typeof (LegacyFloorToInt_Double4))]
public class FloorToInt_Double4 : ValueFunctionNode<ExecutionContext, int4>
{
  // This references another node's double4 output. It is created during InitializeSyncMembers.
  public SyncRef<INodeValueOutput<double4>> N;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double4);

  public global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double4 TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Instantiate throws if an instance is already held. Only ClearInstance re-enables it.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double4();
    this.TypedNodeInstance = instance;
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // Association overwrites any existing instance. A wrong node type throws and leaves
    // TypedNodeInstance unchanged.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double4 instance)
    {
      this.TypedNodeInstance = instance;
    }
    else
    {
      string fullName = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double4).FullName;
      throw new ArgumentException("Node instance is not of type " + fullName);
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double4) null;

  public override int NodeInputCount => base.NodeInputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    // After the base has taken its share of index, 0 returns N. Any other value is decremented
    // once for N before null is returned.
    if (index == 0)
      return (ISyncRef) this.N;
    --index;
    return (ISyncRef) null;
  }

  public override string NodeName => "FloorToInt";

  public FloorToInt_Double4()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.N = new SyncRef<INodeValueOutput<double4>>();
  }

  // The fixed slots are 0 persistent, 1 updateOrder, 2 EnabledField and 3 N, which must stay in
  // step with InitializeSyncMembers. Other indices throw.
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

  public static FloorToInt_Double4 __New() => new FloorToInt_Double4();
}
