/*
 * Connects a synced component to a runtime
 * FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E1 node whose eight arguments and one
 * result follow Func<T0, …, TResult>. Arg0 references an object output because T0 has no
 * constraint. Arg1 to Arg4 reference value outputs for the unmanaged T1 to T4, and Arg5 to Arg7
 * reference object outputs. Sync members are created in InitializeSyncMembers. The runtime node is
 * then bound by Instantiate or AssociateInstanceInternal and released by ClearInstance. Index
 * lookups for inputs and outputs try the base before this class's own slots.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitives)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
  public override global::System.Type NodeType
  {
    get
    {
      return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    }
  }

  /// <summary>
  /// Unlike Arg1 to Arg4, this is an object-output link, since T0 is not constrained to unmanaged.
  /// </summary>
  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

  public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

  public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

  /// <summary>
  /// Holds the bound runtime node, or null before binding and after ClearInstance; NodeInstance
  /// hands it out as INode.
  /// </summary>
  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

  public override global::ProtoFlux.Core.INode NodeInstance
  {
    get
    {
      return TypedNodeInstance;
    }
  }

  public override N Instantiate<N>()
  {
    // A node already bound makes this throw; ClearInstance has to run first before a new node can
    // be created.
    if(TypedNodeInstance != null)
      throw new global::System.InvalidOperationException("Node has already been instantiated");
    // new instance
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    TypedNodeInstance = instance;
    // The assignment happens before the cast, so an N the node does not convert to yields null,
    // yet TypedNodeInstance still keeps the node.
    return instance as N;
  }

  protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
  {
    // Binding succeeds only for the same closed generic node type; a mismatched node throws and
    // the current binding stays.
    if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> n)
    {
      TypedNodeInstance = n;
      return;
    }
    throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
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
    // The base gets the first chance at the index and may change it. A null answer means index now
    // counts from this class's first input, so index 0 gives Arg0.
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
      // Removing the 8 local slots lets an outer lookup continue: with index 9, index becomes 1
      // and null is returned.
      index -= 8;
      return null;
    }
  }

  protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
  {
    global::FrooxEngine.ProtoFlux.INodeOutput __result = base.GetOutputInternal(ref index);
    if(__result != null)
      return __result;
    // With a single local output, index 0 maps to Result; index 3 becomes 2 and returns null.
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
    // The base initializes first; each argument link and Result is then created here, and these
    // fields stay null until this runs.
    base.InitializeSyncMembers();
    Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
    Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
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
      // This is a fixed numbering: 0 to 4 are inherited, 5 to 12 are the eight arguments in order,
      // and 13 is Result. Anything else throws, so changing a case changes what that index
      // returns.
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
  public new static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
  {
    // Returns a fresh wrapper with no runtime node attached; new hides a same-named static member
    // inherited from the base.
    return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
  }
}
