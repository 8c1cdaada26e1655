/*
 * Data-model proxies for four generic function-proxy node variants, each wrapping a runtime node
 * class of the same name in the global FrooxEngine.ProtoFlux.CoreNodes namespace. Each proxy holds
 * one synced reference per function argument and a value output for the result. Arguments whose
 * type parameter is constrained to unmanaged reference value outputs; the others reference object
 * outputs. Instantiate, AssociateInstanceInternal and ClearInstance manage the single bound
 * runtime node in TypedNodeInstance. Input, output and sync-member lookups let the base class
 * claim the lower indices first and map the rest to this class's arguments and result.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
 /// <summary>
 /// Eight-argument proxy: arguments 0, 3 and 5 are object-typed and 1, 2, 4, 6 and 7 are unmanaged
 /// value-typed, and the result is an unmanaged value.
 /// </summary>
 [GenericTypes((GenericTypesAttribute.Group)3)]
 [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
 public class SyncValueFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
 {
  /// <summary>
  /// T0 has no unmanaged constraint, so this argument links to an object output rather than a value
  /// output.
  /// </summary>
  public SyncRef<INodeObjectOutput<T0>> Arg0;

  /// <summary>
  /// T1 is unmanaged, so this argument links to a value output; the same rule decides the output
  /// kind for every argument below.
  /// </summary>
  public SyncRef<INodeValueOutput<T1>> Arg1;

  public SyncRef<INodeValueOutput<T2>> Arg2;

  public SyncRef<INodeObjectOutput<T3>> Arg3;

  public SyncRef<INodeValueOutput<T4>> Arg4;

  public SyncRef<INodeObjectOutput<T5>> Arg5;

  public SyncRef<INodeValueOutput<T6>> Arg6;

  public SyncRef<INodeValueOutput<T7>> Arg7;

  /// <summary>
  /// The node's only output of its own, reached as local output index 0 in GetOutputInternal.
  /// </summary>
  public NodeValueOutput<TResult> Result;

  /// <summary>
  /// The runtime node type this proxy stands for, which must match the type created in Instantiate
  /// and accepted in AssociateInstanceInternal.
  /// </summary>
  public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

  /// <summary>
  /// Holds the one runtime node bound to this proxy; it is null until Instantiate or
  /// AssociateInstanceInternal sets it, and ClearInstance resets it.
  /// </summary>
  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => TypedNodeInstance;

  /// <summary>
  /// Creates and binds a fresh runtime node, allowing only one per proxy until ClearInstance is
  /// called.
  /// </summary>
  public override N Instantiate<N>()
  {
   // A second call while a node is still bound throws rather than replacing the existing instance.
   if (TypedNodeInstance != null)
   {
    throw new InvalidOperationException("Node has already been instantiated");
   }
   global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
   TypedNodeInstance = syncValueFunctionProxy_;
   // The instance is stored even if the cast to N fails, in which case the caller gets null but
   // the proxy stays bound.
   return syncValueFunctionProxy_ as N;
  }

  /// <summary>
  /// Binds an existing runtime node instead of creating one; any node of another type throws and
  /// leaves the current binding unchanged.
  /// </summary>
  protected override void AssociateInstanceInternal(INode node)
  {
   if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
   {
    TypedNodeInstance = typedNodeInstance;
    return;
   }
   throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
  }

  /// <summary>
  /// Drops the binding so that Instantiate may be called again.
  /// </summary>
  public override void ClearInstance()
  {
   TypedNodeInstance = null;
  }

  /// <summary>
  /// Adds this class's eight argument inputs to whatever inputs the base class declares.
  /// </summary>
  public override int NodeInputCount => base.NodeInputCount + 8;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  /// <summary>
  /// The base gets first claim on the index; if it returns null, the index left over is read as
  /// local, so 0 to 7 pick Arg0 to Arg7, e.g. an index of 3 at this point returns Arg3.
  /// </summary>
  protected override ISyncRef GetInputInternal(ref int index)
  {
   ISyncRef inputInternal = base.GetInputInternal(ref index);
   if (inputInternal != null)
   {
    return inputInternal;
   }
   switch (index)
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
    // Leaves the index relative to the slots after these eight, so a remaining index of 10 leaves
    // as 2 for the caller.
    index -= 8;
    return null;
   }
  }

  /// <summary>
  /// Same scheme as GetInputInternal, with a single local output: local index 0 is Result.
  /// </summary>
  protected override INodeOutput GetOutputInternal(ref int index)
  {
   INodeOutput outputInternal = base.GetOutputInternal(ref index);
   if (outputInternal != null)
   {
    return outputInternal;
   }
   if (index == 0)
   {
    return Result;
   }
   // Shifts past the one local output so the caller sees the index relative to any later outputs.
   index--;
   return null;
  }

  public override string NodeName => "Function Proxy";

  public SyncValueFunctionProxy_0029()
  {
  }

  /// <summary>
  /// Base members are created first, then each argument reference and the result, so every field is
  /// non-null before GetSyncMember can hand it out.
  /// </summary>
  protected override void InitializeSyncMembers()
  {
   base.InitializeSyncMembers();
   Arg0 = new SyncRef<INodeObjectOutput<T0>>();
   Arg1 = new SyncRef<INodeValueOutput<T1>>();
   Arg2 = new SyncRef<INodeValueOutput<T2>>();
   Arg3 = new SyncRef<INodeObjectOutput<T3>>();
   Arg4 = new SyncRef<INodeValueOutput<T4>>();
   Arg5 = new SyncRef<INodeObjectOutput<T5>>();
   Arg6 = new SyncRef<INodeValueOutput<T6>>();
   Arg7 = new SyncRef<INodeValueOutput<T7>>();
   Result = new NodeValueOutput<TResult>();
  }

  /// <summary>
  /// Indices 0 to 4 are the base members persistent, updateOrder, EnabledField, Next and Method; 5
  /// to 12 are Arg0 to Arg7 and 13 is Result. Any other index throws.
  /// </summary>
  public override ISyncMember GetSyncMember(int index)
  {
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
    13 => Result, 
    _ => throw new ArgumentOutOfRangeException(), 
   };
  }

  /// <summary>
  /// Static factory returning a new, uninstantiated proxy.
  /// </summary>
  public static SyncValueFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
  {
   return new SyncValueFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
  }
 }
 /// <summary>
 /// Six-argument proxy: arguments alternate value and object, starting with a value at 0, and the
 /// result is an unmanaged value.
 /// </summary>
 [GenericTypes((GenericTypesAttribute.Group)3)]
 [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
 public class SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where TResult : unmanaged
 {
  /// <summary>
  /// Unlike the first class, argument 0 here is unmanaged, so it links to a value output.
  /// </summary>
  public SyncRef<INodeValueOutput<T0>> Arg0;

  public SyncRef<INodeObjectOutput<T1>> Arg1;

  public SyncRef<INodeValueOutput<T2>> Arg2;

  public SyncRef<INodeObjectOutput<T3>> Arg3;

  public SyncRef<INodeValueOutput<T4>> Arg4;

  public SyncRef<INodeObjectOutput<T5>> Arg5;

  public NodeValueOutput<TResult> Result;

  public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => TypedNodeInstance;

  public override N Instantiate<N>()
  {
   if (TypedNodeInstance != null)
   {
    throw new InvalidOperationException("Node has already been instantiated");
   }
   global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult> syncValueFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult>();
   TypedNodeInstance = syncValueFunctionProxy_;
   return syncValueFunctionProxy_ as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
   if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
   {
    TypedNodeInstance = typedNodeInstance;
    return;
   }
   throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult>));
  }

  public override void ClearInstance()
  {
   TypedNodeInstance = null;
  }

  /// <summary>
  /// Six argument inputs on top of the base inputs.
  /// </summary>
  public override int NodeInputCount => base.NodeInputCount + 6;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  /// <summary>
  /// Remaining local indices 0 to 5 select Arg0 to Arg5 once the base has not claimed the index.
  /// </summary>
  protected override ISyncRef GetInputInternal(ref int index)
  {
   ISyncRef inputInternal = base.GetInputInternal(ref index);
   if (inputInternal != null)
   {
    return inputInternal;
   }
   switch (index)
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
   default:
    // Anything past the six local inputs is shifted down by 6, e.g. 7 becomes 1.
    index -= 6;
    return null;
   }
  }

  /// <summary>
  /// Local output index 0 is Result; larger indices are reduced by one and yield null.
  /// </summary>
  protected override INodeOutput GetOutputInternal(ref int index)
  {
   INodeOutput outputInternal = base.GetOutputInternal(ref index);
   if (outputInternal != null)
   {
    return outputInternal;
   }
   if (index == 0)
   {
    return Result;
   }
   index--;
   return null;
  }

  public override string NodeName => "Function Proxy";

  public SyncValueFunctionProxy_002A()
  {
  }

  /// <summary>
  /// Base members first, then six argument references and the result.
  /// </summary>
  protected override void InitializeSyncMembers()
  {
   base.InitializeSyncMembers();
   Arg0 = new SyncRef<INodeValueOutput<T0>>();
   Arg1 = new SyncRef<INodeObjectOutput<T1>>();
   Arg2 = new SyncRef<INodeValueOutput<T2>>();
   Arg3 = new SyncRef<INodeObjectOutput<T3>>();
   Arg4 = new SyncRef<INodeValueOutput<T4>>();
   Arg5 = new SyncRef<INodeObjectOutput<T5>>();
   Result = new NodeValueOutput<TResult>();
  }

  /// <summary>
  /// Base members occupy 0 to 4, Arg0 to Arg5 take 5 to 10 and Result takes 11; other indices
  /// throw.
  /// </summary>
  public override ISyncMember GetSyncMember(int index)
  {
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
    11 => Result, 
    _ => throw new ArgumentOutOfRangeException(), 
   };
  }

  /// <summary>
  /// Static factory returning a new proxy with no bound runtime node.
  /// </summary>
  public static SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult> __New()
  {
   return new SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, TResult>();
  }
 }
 /// <summary>
 /// Seven-argument proxy with the same alternating value and object pattern as the six-argument
 /// class, plus a value-typed argument 6.
 /// </summary>
 [GenericTypes((GenericTypesAttribute.Group)3)]
 [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
 public class SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
 {
  public SyncRef<INodeValueOutput<T0>> Arg0;

  public SyncRef<INodeObjectOutput<T1>> Arg1;

  public SyncRef<INodeValueOutput<T2>> Arg2;

  public SyncRef<INodeObjectOutput<T3>> Arg3;

  public SyncRef<INodeValueOutput<T4>> Arg4;

  public SyncRef<INodeObjectOutput<T5>> Arg5;

  /// <summary>
  /// T6 is unmanaged, so this last argument links to a value output.
  /// </summary>
  public SyncRef<INodeValueOutput<T6>> Arg6;

  public NodeValueOutput<TResult> Result;

  public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => TypedNodeInstance;

  public override N Instantiate<N>()
  {
   if (TypedNodeInstance != null)
   {
    throw new InvalidOperationException("Node has already been instantiated");
   }
   global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult> syncValueFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult>();
   TypedNodeInstance = syncValueFunctionProxy_;
   return syncValueFunctionProxy_ as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
   if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
   {
    TypedNodeInstance = typedNodeInstance;
    return;
   }
   throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult>));
  }

  public override void ClearInstance()
  {
   TypedNodeInstance = null;
  }

  /// <summary>
  /// Seven argument inputs on top of the base inputs.
  /// </summary>
  public override int NodeInputCount => base.NodeInputCount + 7;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
   ISyncRef inputInternal = base.GetInputInternal(ref index);
   if (inputInternal != null)
   {
    return inputInternal;
   }
   switch (index)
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
   default:
    // Anything past the seven local inputs is shifted down by 7, e.g. 9 becomes 2.
    index -= 7;
    return null;
   }
  }

  protected override INodeOutput GetOutputInternal(ref int index)
  {
   INodeOutput outputInternal = base.GetOutputInternal(ref index);
   if (outputInternal != null)
   {
    return outputInternal;
   }
   if (index == 0)
   {
    return Result;
   }
   index--;
   return null;
  }

  public override string NodeName => "Function Proxy";

  public SyncValueFunctionProxy_002A()
  {
  }

  protected override void InitializeSyncMembers()
  {
   base.InitializeSyncMembers();
   Arg0 = new SyncRef<INodeValueOutput<T0>>();
   Arg1 = new SyncRef<INodeObjectOutput<T1>>();
   Arg2 = new SyncRef<INodeValueOutput<T2>>();
   Arg3 = new SyncRef<INodeObjectOutput<T3>>();
   Arg4 = new SyncRef<INodeValueOutput<T4>>();
   Arg5 = new SyncRef<INodeObjectOutput<T5>>();
   Arg6 = new SyncRef<INodeValueOutput<T6>>();
   Result = new NodeValueOutput<TResult>();
  }

  /// <summary>
  /// Base members occupy 0 to 4, Arg0 to Arg6 take 5 to 11 and Result takes 12; other indices
  /// throw.
  /// </summary>
  public override ISyncMember GetSyncMember(int index)
  {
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
    12 => Result, 
    _ => throw new ArgumentOutOfRangeException(), 
   };
  }

  /// <summary>
  /// Static factory returning a new proxy with no bound runtime node.
  /// </summary>
  public static SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
  {
   return new SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, TResult>();
  }
 }
 /// <summary>
 /// Eight-argument proxy like the seven-argument class with a further value-typed argument 7. It
 /// differs from the first class only in arguments 0 and 1, where value and object are swapped.
 /// </summary>
 [GenericTypes((GenericTypesAttribute.Group)3)]
 [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
 public class SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
 {
  public SyncRef<INodeValueOutput<T0>> Arg0;

  public SyncRef<INodeObjectOutput<T1>> Arg1;

  public SyncRef<INodeValueOutput<T2>> Arg2;

  public SyncRef<INodeObjectOutput<T3>> Arg3;

  public SyncRef<INodeValueOutput<T4>> Arg4;

  public SyncRef<INodeObjectOutput<T5>> Arg5;

  public SyncRef<INodeValueOutput<T6>> Arg6;

  /// <summary>
  /// T7 is unmanaged, so this argument links to a value output.
  /// </summary>
  public SyncRef<INodeValueOutput<T7>> Arg7;

  public NodeValueOutput<TResult> Result;

  public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => TypedNodeInstance;

  public override N Instantiate<N>()
  {
   if (TypedNodeInstance != null)
   {
    throw new InvalidOperationException("Node has already been instantiated");
   }
   global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
   TypedNodeInstance = syncValueFunctionProxy_;
   return syncValueFunctionProxy_ as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
   if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
   {
    TypedNodeInstance = typedNodeInstance;
    return;
   }
   throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
  }

  public override void ClearInstance()
  {
   TypedNodeInstance = null;
  }

  /// <summary>
  /// Eight argument inputs on top of the base inputs.
  /// </summary>
  public override int NodeInputCount => base.NodeInputCount + 8;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
   ISyncRef inputInternal = base.GetInputInternal(ref index);
   if (inputInternal != null)
   {
    return inputInternal;
   }
   switch (index)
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
    // Anything past the eight local inputs is shifted down by 8 for the caller.
    index -= 8;
    return null;
   }
  }

  protected override INodeOutput GetOutputInternal(ref int index)
  {
   INodeOutput outputInternal = base.GetOutputInternal(ref index);
   if (outputInternal != null)
   {
    return outputInternal;
   }
   if (index == 0)
   {
    return Result;
   }
   index--;
   return null;
  }

  public override string NodeName => "Function Proxy";

  public SyncValueFunctionProxy_002A()
  {
  }

  /// <summary>
  /// Base members first, then eight argument references and the result.
  /// </summary>
  protected override void InitializeSyncMembers()
  {
   base.InitializeSyncMembers();
   Arg0 = new SyncRef<INodeValueOutput<T0>>();
   Arg1 = new SyncRef<INodeObjectOutput<T1>>();
   Arg2 = new SyncRef<INodeValueOutput<T2>>();
   Arg3 = new SyncRef<INodeObjectOutput<T3>>();
   Arg4 = new SyncRef<INodeValueOutput<T4>>();
   Arg5 = new SyncRef<INodeObjectOutput<T5>>();
   Arg6 = new SyncRef<INodeValueOutput<T6>>();
   Arg7 = new SyncRef<INodeValueOutput<T7>>();
   Result = new NodeValueOutput<TResult>();
  }

  /// <summary>
  /// Same layout as the first class: base members at 0 to 4, Arg0 to Arg7 at 5 to 12 and Result at
  /// 13; other indices throw.
  /// </summary>
  public override ISyncMember GetSyncMember(int index)
  {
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
    13 => Result, 
    _ => throw new ArgumentOutOfRangeException(), 
   };
  }

  /// <summary>
  /// Static factory returning a new proxy with no bound runtime node.
  /// </summary>
  public static SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
  {
   return new SyncValueFunctionProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
  }
 }
}
