/*
 * Links a synced component to a runtime
 * FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E2 node shaped like Func<T0, …,
 * TResult>, with eight arguments and one result. Arg0 and Arg2 to Arg4 point at value outputs,
 * matching the unmanaged constraint on T0 and T2 to T4. Arg1 and Arg5 to Arg7 point at object
 * outputs. InitializeSyncMembers creates these members. Instantiate or AssociateInstanceInternal
 * attaches the runtime node, and ClearInstance detaches it. Each index lookup asks the base first
 * and then this class's slots.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitives)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
  public override global::System.Type NodeType
  {
    get
    {
      return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    }
  }

  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

  /// <summary>
  /// An object-output link between value-output links, because T1 alone among T0 to T4 lacks the
  /// unmanaged constraint.
  /// </summary>
  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

  public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

  /// <summary>
  /// Null before Instantiate or AssociateInstanceInternal and after ClearInstance; NodeInstance
  /// exposes the same reference as INode.
  /// </summary>
  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

  public override global::ProtoFlux.Core.INode NodeInstance
  {
    get
    {
      return TypedNodeInstance;
    }
  }

  public override N Instantiate<N>()
  {
    // Refuses to build a second node while one is held; ClearInstance must be called in between.
    if(TypedNodeInstance != null)
      throw new global::System.InvalidOperationException("Node has already been instantiated");
    // new instance
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    TypedNodeInstance = instance;
    // Because the node is stored first, a cast to an incompatible N returns null while the stored
    // node remains.
    return instance as N;
  }

  protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
  {
    // The node must be exactly this closed generic type; otherwise an ArgumentException is thrown
    // and the existing binding is untouched.
    if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> n)
    {
      TypedNodeInstance = n;
      return;
    }
    throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
  }

  public override void ClearInstance()
  {
    TypedNodeInstance = null;
  }

  public override int NodeInputCount
  {
    get
    {
      return 8 + base.NodeInputCount;
    }
  }

  public override int NodeOutputCount
  {
    get
    {
      return 1 + base.NodeOutputCount;
    }
  }

  protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
  {
    // The base resolves its own inputs first through the shared ref index. On a null result the
    // index is local here, so index 1 returns Arg1.
    global::FrooxEngine.ISyncRef __result = base.GetInputInternal(ref index);
    if(__result != null)
      return __result;
    switch(index)
    {
      case 0:
      return Arg0;
      case 1:
      return Arg1;
      case 2:
      return Arg2;
      case 3:
      return Arg3;
      case 4:
      return Arg4;
      case 5:
      return Arg5;
      case 6:
      return Arg6;
      case 7:
      return Arg7;
      default:
      // Indices beyond the eight local slots are shifted down by 8: index 12 becomes 4 and null is
      // returned.
      index -= 8;
      return null;
    }
  }

  protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
  {
    global::FrooxEngine.ProtoFlux.INodeOutput __result = base.GetOutputInternal(ref index);
    if(__result != null)
      return __result;
    // Result occupies local index 0 alone; a higher index such as 1 becomes 0 and returns null.
    if(index == 0)
      return Result;
    index -= 1;
    return null;
  }

  public override string NodeName
  {
    get
    {
      return "Function Proxy";
    }
  }

  protected override void InitializeSyncMembers()
  {
    // Base initialization precedes creation of the eight argument links and the result; reading
    // these fields earlier gives null.
    base.InitializeSyncMembers();
    Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
    Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
    Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
    Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
    Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
    Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
  }

  public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
  {
    switch(index)
    {
      // Slots 0 to 4 belong to inherited members, 5 to 12 to Arg0 to Arg7 and 13 to Result. Other
      // indices throw, so each index's meaning rests on this exact order.
      case 0:
      return persistent;
      case 1:
      return updateOrder;
      case 2:
      return EnabledField;
      case 3:
      return Next;
      case 4:
      return Method;
      case 5:
      return Arg0;
      case 6:
      return Arg1;
      case 7:
      return Arg2;
      case 8:
      return Arg3;
      case 9:
      return Arg4;
      case 10:
      return Arg5;
      case 11:
      return Arg6;
      case 12:
      return Arg7;
      case 13:
      return Result;
      default:
      throw new global::System.ArgumentOutOfRangeException();
    }
  }
  
  /// <summary>
  /// [FOR SERIALIZATION PURPOSES ONLY -- DO NOT USE]
  /// </summary>
  public new static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
  {
    // Produces an unbound wrapper; new hides the base's static member of the same name.
    return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
  }
}
