/*
 * Wraps a seven-argument Action node as a data-model component whose inputs are sync references.
 * Instantiate creates the single runtime node, AssociateInstanceInternal adopts an existing one,
 * and ClearInstance drops it. Inputs are located after the base class's inputs, and sync members
 * are numbered with the base's five first.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T1 and T3 are the unmanaged parameters, so Arg1 and Arg3 link to value outputs while the other
/// five link to object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6>: DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
where T1: unmanaged
where T3: unmanaged
{
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

  public override Type NodeType
  {
    get
    {
      return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6>);
    }
  }

  // Null until a node is created or adopted, and reset to null by ClearInstance.
  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

  public override INode NodeInstance
  {
    get
    {
      return TypedNodeInstance;
    }
  }

  // Fails with InvalidOperationException if a node already exists, so ClearInstance must come
  // first.
  public override N Instantiate<N>()
  {
    if (TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6>();
    TypedNodeInstance = node;
    return node as N;
  }

  // Rejects null or any other node type with ArgumentException, and overwrites a held node without
  // checking.
  protected override void AssociateInstanceInternal(INode node)
  {
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6> typedNode)
    {
      TypedNodeInstance = typedNode;
      return;
    }
    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
  }

  public override void ClearInstance()
  {
    TypedNodeInstance = null;
  }

  public override int NodeInputCount
  {
    get
    {
      // The 7 counts the argument inputs and must stay in step with the seven cases in
      // GetInputInternal.
      return base.NodeInputCount + 7;
    }
  }

  protected override ISyncRef GetInputInternal(ref int index)
  {
    var inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    switch (index)
    {
      case 0:
        return (ISyncRef) Arg0;
      case 1:
        return (ISyncRef) Arg1;
      case 2:
        return (ISyncRef) Arg2;
      case 3:
        return (ISyncRef) Arg3;
      case 4:
        return (ISyncRef) Arg4;
      case 5:
        return (ISyncRef) Arg5;
      case 6:
        return (ISyncRef) Arg6;
      default:
        // Unmatched positions shrink by 7. For example, an index of 12 leaves as 5.
        index -= 7;
        return (ISyncRef) null;
    }
  }

  public override string NodeName
  {
    get
    {
      return "Method Proxy";
    }
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
    Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
    Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
    Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Index 5 is Arg0 and index 11 is Arg6. Indices outside 0 to 11 throw
    // ArgumentOutOfRangeException.
    return index switch
    {
      0 => persistent,
      1 => updateOrder,
      2 => EnabledField,
      3 => Next,
      4 => Method,
      5 => Arg0,
      6 => Arg1,
      7 => Arg2,
      8 => Arg3,
      9 => Arg4,
      10 => Arg5,
      11 => Arg6,
      _ => throw new ArgumentOutOfRangeException()
    };
  }
}
