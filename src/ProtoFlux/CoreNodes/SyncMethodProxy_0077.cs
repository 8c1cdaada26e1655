/*
 * Wraps a runtime method-proxy node for a seven-argument Action as a synced data-model component.
 * T3 is the only unmanaged argument and the only one read through a value-output reference, while
 * the other six use object-output references. Instantiate creates the typed node once,
 * AssociateInstanceInternal accepts a node made elsewhere, and ClearInstance lets the node be
 * replaced. Both index-based lookups list the base members before the seven arguments.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Xplus1)]
public class SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T3 : unmanaged
{
  // ArgN is the source for parameter TN, from T0 to T6.
  public SyncRef<INodeObjectOutput<T0>> Arg0;
  public SyncRef<INodeObjectOutput<T1>> Arg1;
  public SyncRef<INodeObjectOutput<T2>> Arg2;
  public SyncRef<INodeValueOutput<T3>> Arg3;
  public SyncRef<INodeObjectOutput<T4>> Arg4;
  public SyncRef<INodeObjectOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;

  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // A second instantiation throws unless ClearInstance has reset the typed instance.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6>();
    this.TypedNodeInstance = syncMethodProxy;
    // Because of the as cast, an N unrelated to this node gives null instead of an exception.
    return (N) (syncMethodProxy as N);
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // Only this seven-argument node type is accepted; a null node or any other node throws the
    // ArgumentException below.
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6> nodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6>;
    if (nodeInstance != null)
    {
      this.TypedNodeInstance = nodeInstance;
    }
    else
    {
      // Throw when can't assign
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
    }
  }

  // After this, NodeInstance is null and Instantiate may run again.
  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6>) null;

  // The seven added inputs line up with cases 0 to 6 below.
  public override int NodeInputCount => base.NodeInputCount + 7;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // The base gets the ref index first, and its non-null result is returned unchanged.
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
      default:
        // Beyond Arg6, the index is reduced by seven so that a later lookup can continue from it;
        // for example, 10 becomes 3 and null is returned.
        index -= 7;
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
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Arguments start after the five inherited members, with Arg0 at 5 and Arg6 at 11; any other
    // index throws ArgumentOutOfRangeException.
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
      default: throw new ArgumentOutOfRangeException();
    }
  }

  // A static factory returning a new wrapper, hiding the inherited __New.
  public new static SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6> __New() => new SyncMethodProxy_0077<T0, T1, T2, T3, T4, T5, T6>();
}
