/*
 * Adapts a ProtoFlux node that invokes a seven- or eight-argument Action into a data-model
 * component whose argument inputs are persistent sync references. Each proxy owns at most one
 * runtime node. The node is either built by Instantiate or adopted through
 * AssociateInstanceInternal, and ClearInstance releases it. Input lookup by position first offers
 * the index to the base class, then maps what remains onto Arg0, Arg1 and so on. GetSyncMember
 * numbers the five base members 0 to 4 and continues with the arguments.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Here T0, T1 and T3 are unmanaged, so arguments 0, 1 and 3 link to value outputs and the
/// remaining four to object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6>: DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
where T0: unmanaged
where T1: unmanaged
where T3: unmanaged
{
  // Each ArgN references the output that feeds argument N. Its interface type follows the
  // unmanaged constraint on the matching type parameter, with INodeValueOutput for unmanaged types
  // and INodeObjectOutput otherwise.
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

  // Written with global:: because the name FrooxEngine, looked up from inside
  // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, would find the nested namespace first and end up
  // naming this proxy class.
  public override Type NodeType
  {
    get
    {
      return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6>);
    }
  }

  // Holds the runtime node created or adopted by this proxy. It is null before Instantiate or
  // AssociateInstanceInternal, and again after ClearInstance.
  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

  public override INode NodeInstance
  {
    get
    {
      return TypedNodeInstance;
    }
  }

  // Throws if a node is already held, so each instantiation needs a ClearInstance in between.
  public override N Instantiate<N>()
  {
    if (TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6>();
    TypedNodeInstance = node;
    // The `as` cast gives null when N does not match the node's type, although the node has
    // already been stored.
    return node as N;
  }

  // Accepts only the exact generic node type. Anything else, including null, throws
  // ArgumentException, while a matching node silently replaces the current one.
  protected override void AssociateInstanceInternal(INode node)
  {
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6> typedNode)
    {
      TypedNodeInstance = typedNode;
      return;
    }
    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
  }

  public override void ClearInstance()
  {
    TypedNodeInstance = null;
  }

  public override int NodeInputCount
  {
    get
    {
      // Adds seven argument inputs to the base count. This number must stay equal to the number of
      // cases in GetInputInternal.
      return base.NodeInputCount + 7;
    }
  }

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // The base is asked first, so its inputs keep the lowest positions.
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
        // Positions past Arg6 are reduced by 7 before null is returned. For example, 7 becomes 0,
        // ready for a lookup that continues past these arguments.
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
    // Runs the base initialisation before creating the seven argument references in order.
    base.InitializeSyncMembers();
    Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
    Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
    Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
    Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // The mapping is fixed: 0 to 4 are base members and 5 to 11 are the arguments. For example,
    // index 5 yields Arg0 and index 11 yields Arg6. Any other index throws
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

/// <summary>
/// The eight-argument variant. It keeps the unmanaged T0, T1 and T3 and adds an unmanaged T7, so
/// Arg7 is a value-output reference and every count rises to 8.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7>: DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
where T0: unmanaged
where T1: unmanaged
where T3: unmanaged
where T7: unmanaged
{
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

  public override Type NodeType
  {
    get
    {
      return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7>);
    }
  }

  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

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
    var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7>();
    TypedNodeInstance = node;
    return node as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
    {
      TypedNodeInstance = typedNode;
      return;
    }
    throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
  }

  public override void ClearInstance()
  {
    TypedNodeInstance = null;
  }

  public override int NodeInputCount
  {
    get
    {
      // Covers the eight cases, 0 to 7, in GetInputInternal.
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
        // An index of 8 or more that passes all eight cases is shifted down by 8. For example, 11
        // becomes 3.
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
    Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
    Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
    Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
    Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Index 12 maps to Arg7, and any index above 12 or below 0 throws.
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
