/*
 * Wraps a ProtoFlux runtime node that calls a seven- or eight-argument Action as a persistent
 * data-model component, so that each argument input can be stored and linked as a sync reference.
 * A proxy holds at most one runtime node at a time. Instantiate creates that node,
 * AssociateInstanceInternal attaches one made elsewhere, and ClearInstance drops it. Inputs are
 * found by position. The base class's inputs come first, then the Arg fields in order.
 * GetSyncMember gives a fixed index for every sync member, with the five base members before the
 * arguments.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The seven-argument variant. T2 and T3 must be unmanaged, so only those two arguments are linked
/// to value outputs. The other five use object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
where T2: unmanaged
where T3: unmanaged
{
  // Each ArgN holds a reference to whichever node output supplies argument N. It stays unset until
  // InitializeSyncMembers assigns a fresh SyncRef.
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

  // The global:: prefix is needed. Inside this namespace, the bare name FrooxEngine would resolve
  // to the nested FrooxEngine.FrooxEngine namespace, and so would pick this proxy class rather
  // than the runtime node type.
  public override Type NodeType
  {
    get
    {
      return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6>);
    }
  }

  // Stays null until Instantiate or AssociateInstanceInternal sets it, and returns to null after
  // ClearInstance. NodeInstance exposes the same object through the untyped INode interface.
  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

  public override INode NodeInstance
  {
    get
    {
      return TypedNodeInstance;
    }
  }

  // Refuses to run twice. Once a node exists, ClearInstance must be called before a new one can be
  // created here.
  public override N Instantiate<N>()
  {
    if (TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6>();
    TypedNodeInstance = node;
    // The node is stored before the cast. If N is not a type the node can be cast to, the caller
    // receives null but TypedNodeInstance still holds the new node.
    return node as N;
  }

  // Unlike Instantiate, this replaces any node already held without checking. A null argument
  // fails the type test and throws ArgumentException, just as a node of another type does.
  protected override void AssociateInstanceInternal(INode node)
  {
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6> typedNode)
    {
      TypedNodeInstance = typedNode;
      return;
    }
    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
  }

  public override void ClearInstance()
  {
    TypedNodeInstance = null;
  }

  public override int NodeInputCount
  {
    get
    {
      // The 7 must match the seven argument cases in GetInputInternal. Otherwise positions counted
      // through NodeInputCount would miss or overrun the Arg inputs.
      return base.NodeInputCount + 7;
    }
  }

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // The base class's inputs take the lowest positions. This class's cases are only reached when
    // the base returns null for the index.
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
        // An index beyond the seven arguments is shifted down by 7 and null is returned. For
        // example, an index of 9 leaves as 2, ready for lookups that come after this class's
        // inputs.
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
    // The base members are created first, then the seven fresh SyncRefs in argument order.
    base.InitializeSyncMembers();
    Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
    Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
    Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
    Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
    Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Indices 0 to 4 are the base members and 5 to 11 are Arg0 to Arg6. For example, index 8
    // yields Arg3. A negative index or one above 11 throws ArgumentOutOfRangeException.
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

/// <summary>
/// The eight-argument variant. It adds Arg7, which is constrained to unmanaged and so linked as a
/// value output alongside T2 and T3. Every count below grows from 7 to 8.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
where T2: unmanaged
where T3: unmanaged
where T7: unmanaged
{
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

  public override Type NodeType
  {
    get
    {
      return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7>);
    }
  }

  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

  public override INode NodeInstance
  {
    get
    {
      return TypedNodeInstance;
    }
  }

  public override N Instantiate<N>()
  {
    if (TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7>();
    TypedNodeInstance = node;
    return node as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
    {
      TypedNodeInstance = typedNode;
      return;
    }
    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
  }

  public override void ClearInstance()
  {
    TypedNodeInstance = null;
  }

  public override int NodeInputCount
  {
    get
    {
      // Counts eight argument inputs, one for each case from 0 to 7 in GetInputInternal.
      return base.NodeInputCount + 8;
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
      case 7:
        return (ISyncRef) Arg7;
      default:
        // For example, an index of 10 that passes all eight cases leaves this method as 2.
        index -= 8;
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
    Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
    Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
    Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
    Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Adds index 12 for Arg7, so any index above 12 now throws.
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
      12 => Arg7,
      _ => throw new ArgumentOutOfRangeException()
    };
  }
}
