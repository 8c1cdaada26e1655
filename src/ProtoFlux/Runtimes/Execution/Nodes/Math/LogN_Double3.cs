/*
 * Describes a ProtoFlux node whose N and Base inputs both reference double3 outputs and whose own
 * value is a double3. It holds one instance of the runtime class of the same name in
 * TypedNodeInstance, which Instantiate creates, AssociateInstanceInternal attaches and
 * ClearInstance empties. GetInputInternal and GetSyncMember expose the two inputs by index after
 * the inherited members.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
  [GroupingAttribute("Core.Math.LogN")]
  [CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
  public class LogN_Double3 : ValueFunctionNode<ExecutionContext, double3>
  {
    public SyncRef<INodeValueOutput<double3>> N;
    public SyncRef<INodeValueOutput<double3>> Base;

    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Double3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Double3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => this.TypedNodeInstance;

    // A second call throws until ClearInstance runs. The node is kept even when the `as` cast
    // returns null for an unrelated N.
    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Double3 logNDouble3 = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Double3();
      this.TypedNodeInstance = logNDouble3;
      return logNDouble3 as N;
    }

    // No already-instantiated check here, so a held node is replaced; another type throws.
    protected override void AssociateInstanceInternal(INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Double3 logNDouble3)
      {
        this.TypedNodeInstance = logNDouble3;
      }
      else
      {
        throw new ArgumentException("Node instance is not of type " + (typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Double3))?.ToString());
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Double3) null;

    public override int NodeInputCount => base.NodeInputCount + 2;

    // After the base class returns null, the ref index counts from this class's first input: 0 for
    // N, 1 for Base.
    protected override ISyncRef GetInputInternal(ref int index)
    {
      ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
        return inputInternal;
      switch (index)
      {
        case 0:
          return (ISyncRef) this.N;
        case 1:
          return (ISyncRef) this.Base;
        default:
          // The two inputs are skipped, so an index of 3 comes back as 1.
          index -= 2;
          return (ISyncRef) null;
      }
    }

    public override string NodeName => "Log<sub>N";

    protected override void InitializeSyncMembers()
    {
      // The inherited members are set up before both input references are created.
      base.InitializeSyncMembers();
      this.N = new SyncRef<INodeValueOutput<double3>>();
      this.Base = new SyncRef<INodeValueOutput<double3>>();
    }

    // The order here fixes the index of each member, with N at 3 and Base at 4; anything else
    // throws.
    public override ISyncMember GetSyncMember(int index)
    {
      switch (index)
      {
        case 0:
          return this.persistent;
        case 1:
          return this.updateOrder;
        case 2:
          return this.EnabledField;
        case 3:
          return this.N;
        case 4:
          return this.Base;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    // The returned wrapper has no runtime node until Instantiate or AssociateInstanceInternal.
    public static LogN_Double3 __New() => new LogN_Double3();
  }
}
