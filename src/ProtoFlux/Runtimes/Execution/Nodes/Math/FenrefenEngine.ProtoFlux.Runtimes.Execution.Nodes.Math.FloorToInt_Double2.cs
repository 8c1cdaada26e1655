/*
 * Wraps the runtime node ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double2 as a node
 * taking a double2 input reference N and producing an int2 result. TypedNodeInstance holds the
 * runtime node, filled by Instantiate or AssociateInstanceInternal and emptied by ClearInstance.
 * NodeInstance returns that same reference. N comes after the base class's entries in the input
 * and sync member numbering.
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
/// Besides grouping and category, the FeatureUpgradeReplacement attribute passes
/// LegacyFloorToInt_Double2 with the "NetCore" key and 0.
/// </summary>
[GroupingAttribute("Core.Math.FloorToInt")]
[CategoryAttribute(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
[FeatureUpgradeReplacement("NetCore", 0, typeof (LegacyFloorToInt_Double2))]
public class FloorToInt_Double2 : ValueFunctionNode<ExecutionContext, int2>
{
  // This references another node's double2 output. It is assigned only in InitializeSyncMembers.
  public SyncRef<INodeValueOutput<double2>> N;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double2);

  public global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double2 TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // A non-null instance makes Instantiate throw, so ClearInstance must run before a second
    // creation.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double2();
    this.TypedNodeInstance = instance;
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // A matching node replaces the current instance without the already-instantiated check. A
    // mismatched node throws and changes nothing.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double2 instance)
    {
      this.TypedNodeInstance = instance;
    }
    else
    {
      string fullName = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double2).FullName;
      throw new ArgumentException("Node instance is not of type " + fullName);
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Double2) null;

  public override int NodeInputCount => base.NodeInputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    // The base consumes its inputs from index first, so a remaining 0 is N. On a miss, index is
    // decremented once for N.
    if (index == 0)
      return (ISyncRef) this.N;
    --index;
    return (ISyncRef) null;
  }

  public override string NodeName => "FloorToInt";

  public FloorToInt_Double2()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.N = new SyncRef<INodeValueOutput<double2>>();
  }

  // The sync member order is fixed: the base members at 0 to 2 and N at 3. Indices beyond that
  // range throw.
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

  public static FloorToInt_Double2 __New() => new FloorToInt_Double2();
}
