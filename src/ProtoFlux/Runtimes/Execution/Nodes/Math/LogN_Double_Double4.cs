/*
 * Describes a ProtoFlux node with a scalar double input N, a double4 input Base, and a double4
 * value of its own. It binds one instance of the runtime class of the same name, made by
 * Instantiate or attached by AssociateInstanceInternal, into TypedNodeInstance until ClearInstance
 * drops it. Inputs are reached by index after the base class's own inputs.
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
  public class LogN_Double_Double4 : ValueFunctionNode<ExecutionContext, double4>
  {
    // Here N is the scalar, while Base and the node's value are double4.
    public SyncRef<INodeValueOutput<double>> N;
    public SyncRef<INodeValueOutput<double4>> Base;

    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Double_Double4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Double_Double4 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => this.TypedNodeInstance;

    // Refuses a second instance until ClearInstance resets the field. The new node is recorded
    // before the `as` cast, which yields null for an N it can't be cast to.
    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Double_Double4 nDoubleDouble4 = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Double_Double4();
      this.TypedNodeInstance = nDoubleDouble4;
      return nDoubleDouble4 as N;
    }

    // Overwrites any held node; a node of another type throws instead.
    protected override void AssociateInstanceInternal(INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Double_Double4 nDoubleDouble4)
      {
        this.TypedNodeInstance = nDoubleDouble4;
      }
      else
      {
        throw new ArgumentException("Node instance is not of type " + (typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Double_Double4))?.ToString());
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Double_Double4) null;

    public override int NodeInputCount => base.NodeInputCount + 2;

    // The base class consumes the ref index first; when it returns null, 0 here means N and 1
    // means Base.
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
          // Leaves the index reduced by two for the caller, for example 2 becomes 0.
          index -= 2;
          return (ISyncRef) null;
      }
    }

    // Mixed-type variants use plain "LogN", unlike the "Log<sub>N" of same-type ones.
    public override string NodeName => "LogN";

    protected override void InitializeSyncMembers()
    {
      base.InitializeSyncMembers();
      this.N = new SyncRef<INodeValueOutput<double>>();
      this.Base = new SyncRef<INodeValueOutput<double4>>();
    }

    // 3 and 4 follow the three inherited members.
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

    public static LogN_Double_Double4 __New() => new LogN_Double_Double4();
  }
}
