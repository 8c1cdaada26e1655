/*
 * Holds, as a synced data-model component, a runtime method-proxy node for an eight-argument
 * Action. Only T3 and T7 are constrained to unmanaged and are wired as value outputs, and the
 * remaining six arguments are wired as object outputs. The typed node is created once through
 * Instantiate or attached through AssociateInstanceInternal, and ClearInstance releases it.
 * Lookups by index go to the base class first and then to the eight argument references in order.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Xplus1)]
public class SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
  where T3 : unmanaged
  where T7 : unmanaged
{
  // Argument references follow the Action's parameter order from T0 to T7.
  public SyncRef<INodeObjectOutput<T0>> Arg0;
  public SyncRef<INodeObjectOutput<T1>> Arg1;
  public SyncRef<INodeObjectOutput<T2>> Arg2;
  public SyncRef<INodeValueOutput<T3>> Arg3;
  public SyncRef<INodeObjectOutput<T4>> Arg4;
  public SyncRef<INodeObjectOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  public SyncRef<INodeValueOutput<T7>> Arg7;

  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Only one node per wrapper is allowed; a repeat call before ClearInstance throws
    // InvalidOperationException.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7>();
    this.TypedNodeInstance = syncMethodProxy;
    // When N cannot hold this node, the as cast makes the return null while TypedNodeInstance
    // stays set.
    return (N) (syncMethodProxy as N);
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // This is an exact check on this generic node type: a null or mismatched node is rejected with
    // an ArgumentException.
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7> nodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7>;
    if (nodeInstance != null)
    {
      this.TypedNodeInstance = nodeInstance;
    }
    else
    {
      // Throw when can't assign
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }
  }

  // Clearing lets Instantiate build a new node later.
  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7>) null;

  // Each argument adds one input, eight in total, matching the switch cases in GetInputInternal.
  public override int NodeInputCount => base.NodeInputCount + 8;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // Base inputs take precedence through the shared ref index, and the switch handles only what
    // the base leaves unresolved.
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    switch (index)
    {
      case 0: return (ISyncRef) this.Arg0;
      case 1: return (ISyncRef) this.Arg1;
      case 2: return (ISyncRef) this.Arg2;
      case 3: return (ISyncRef) this.Arg3;
      case 4: return (ISyncRef) this.Arg4;
      case 5: return (ISyncRef) this.Arg5;
      case 6: return (ISyncRef) this.Arg6;
      case 7: return (ISyncRef) this.Arg7;
      default:
        // Outside 0 to 7, the index drops by eight for the next lookup; for example, 8 becomes 0
        // and null is returned.
        index -= 8;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "Method Proxy";

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
    this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
    this.Arg3 = new SyncRef<INodeValueOutput<T3>>();
    this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // The first five indices belong to inherited members, and the arguments follow at 5 to 12;
    // other indices throw.
    switch (index)
    {
      case 0: return this.persistent;
      case 1: return this.updateOrder;
      case 2: return this.EnabledField;
      case 3: return this.Next;
      case 4: return this.Method;
      case 5: return this.Arg0;
      case 6: return this.Arg1;
      case 7: return this.Arg2;
      case 8: return this.Arg3;
      case 9: return this.Arg4;
      case 10: return this.Arg5;
      case 11: return this.Arg6;
      case 12: return this.Arg7;
      default: throw new ArgumentOutOfRangeException();
    }
  }

  // Creates a fresh wrapper through a static that hides the inherited one.
  public new static SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7>();
}
