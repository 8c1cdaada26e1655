/*
 * Wraps a runtime node named "NAND" in which both inputs and the output are bool3. A and B are
 * links to bool3 value outputs. They are exposed as inputs after the base class's inputs and as
 * sync members 3 and 4. Instantiate creates one runtime node and refuses a second until
 * ClearInstance runs. AssociateInstanceInternal binds a node that already exists. The inputs exist
 * only after InitializeSyncMembers.
 */
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using System;

#nullable enable
#pragma warning disable CS1591
#pragma warning disable
#nullable disable

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
  #nullable enable
  /// <summary>
  /// Placed with the Boolean operators and grouped under Core.Operators.NAND. The output type is
  /// bool3.
  /// </summary>
  [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
  [Grouping("Core.Operators.NAND")]
  public class NAND_Bool3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool3>
  {
    #nullable restore
    // The first bool3 input link. It is input 0 after the base inputs and sync member 3.
    public global::FrooxEngine.SyncRef<INodeValueOutput<bool3>> A;
    // The second bool3 input link. It is input 1 after the base inputs and sync member 4.
    public global::FrooxEngine.SyncRef<INodeValueOutput<bool3>> B;

    public override Type NodeType
    {
      get => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Bool3);
    }

    // The currently bound runtime node. Null means none has been created or associated, or it has
    // been cleared.
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Bool3 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance
    {
      get => (global::ProtoFlux.Core.INode) this.TypedNodeInstance;
    }

    public override N Instantiate<N>() where N : class
    {
      // Creating over a live instance throws instead of replacing it.
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Bool3 nandBool3;
      this.TypedNodeInstance = nandBool3 = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Bool3();
      // If the stored node is not an N, the caller receives null while the binding remains.
      return nandBool3 as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
      // A wrong-type node throws ArgumentException naming the expected type, and the current
      // binding is kept.
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Bool3 nandBool3)
      {
        this.TypedNodeInstance = nandBool3;
      }
      else
      {
        throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Bool3)?.ToString());
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = null;

    // Adds two inputs to the base count, matching cases 0 and 1 below.
    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
      // The base consumes its part of the shared index first and wins if it returns a reference.
      global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
        return inputInternal;
      switch (index)
      {
        case 0:
          return (global::FrooxEngine.ISyncRef) this.A;
        case 1:
          return (global::FrooxEngine.ISyncRef) this.B;
        default:
          // Indices past B come back null, with the index reduced by two. For example, 5 arriving
          // here leaves as 3.
          index = index - 2;
          return (global::FrooxEngine.ISyncRef) null;
      }
    }

    // Returns true every time.
    public override bool? OverrideOverviewMode => new bool?(true);

    public override string NodeName => "NAND";

    public NAND_Bool3()
    {
    }

    protected override void InitializeSyncMembers()
    {
      // This must run for A and B to exist, and the base members are initialised before them.
      base.InitializeSyncMembers();
      this.A = new global::FrooxEngine.SyncRef<INodeValueOutput<bool3>>();
      this.B = new global::FrooxEngine.SyncRef<INodeValueOutput<bool3>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
      // There are five fixed slots, with A at 3 and B at 4. Any other index throws
      // ArgumentOutOfRangeException.
      switch (index)
      {
        case 0:
          return this.persistent;
        case 1:
          return this.updateOrder;
        case 2:
          return this.EnabledField;
        case 3:
          return this.A;
        case 4:
          return this.B;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    // Returns a new, unbound wrapper.
    public static NAND_Bool3 __New()
    {
      return new NAND_Bool3();
    }
  }

  #nullable disable
}

#nullable restore
#pragma warning restore
#pragma warning restore CS1591
