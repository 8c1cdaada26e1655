/*
 * Two data-model proxy components describe a ProtoFlux function-proxy node that takes seven or
 * eight arguments and returns one object result. Here T0 has no constraint, so the first argument
 * is wired through an object output, and only T3, T4, T5 and, in the larger variant, T7 use value
 * outputs. Each proxy keeps at most one runtime node: Instantiate creates it,
 * AssociateInstanceInternal binds an existing one, and ClearInstance releases it. Input and output
 * lookups ask the base class first, then map the remaining index onto the arguments and Result.
 * GetSyncMember gives every member a fixed slot.
 */
using System;
using FrooxEngine;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Linq.Expressions;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Nodes.FrooxEngine;
using Elements.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant. T3, T4 and T5 must be unmanaged and come from value outputs, while T0,
/// T1, T2 and T6 come from object outputs. The result is an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.NumberValues)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
  /// <summary>
  /// Object-output reference for the first argument, since T0 is not constrained to unmanaged. It
  /// is null until InitializeSyncMembers runs.
  /// </summary>
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
  /// <summary>
  /// Single output, served at local output index 0 after any base outputs.
  /// </summary>
  public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
  /// <summary>
  /// Names the runtime node type in global::FrooxEngine.ProtoFlux.CoreNodes, which is separate from
  /// this proxy class. That type is what Instantiate builds and AssociateInstanceInternal requires.
  /// </summary>
  public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult>);
  /// <summary>
  /// Null until a node is created or bound, and reset to null by ClearInstance.
  /// </summary>
  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
  public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
  public override N Instantiate<N>()
  {
    // Only one node per proxy. Calling again before ClearInstance throws
    // InvalidOperationException.
    if (this.TypedNodeInstance != null)
      throw new global::System.InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult>();
    this.TypedNodeInstance = instance;
    // Returns null when N does not fit the node, while the node stays stored in TypedNodeInstance.
    return instance as N;
  }

  protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
  {
    // Binds a node built elsewhere, overwriting any held one. A node of another type throws
    // ArgumentException naming the expected type.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
    {
      this.TypedNodeInstance = typedNode;
    }
    else
    {
      global::System.Type type = typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult>);
      throw new global::System.ArgumentException("Node instance is not of type " + type?.ToString());
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = null;
  /// <summary>
  /// Seven argument inputs on top of the base inputs, and one output for Result.
  /// </summary>
  public override int NodeInputCount => base.NodeInputCount + 7;
  public override int NodeOutputCount => base.NodeOutputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // Base inputs are resolved first. A null result means index is now local to this class.
    ISyncRef syncRef = base.GetInputInternal(ref index);
    if (syncRef != null)
      return syncRef;
    switch (index)
    {
      case 0:
        return (ISyncRef) this.Arg0;
      case 1:
        return (ISyncRef) this.Arg1;
      case 2:
        return (ISyncRef) this.Arg2;
      case 3:
        return (ISyncRef) this.Arg3;
      case 4:
        return (ISyncRef) this.Arg4;
      case 5:
        return (ISyncRef) this.Arg5;
      case 6:
        return (ISyncRef) this.Arg6;
      // Subtracts the seven arguments when no argument matches, so index 8 leaves as 1 and null is
      // returned.
      default:
        index -= 7;
        return (ISyncRef) null;
    }
  }

  protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
  {
    global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
    if (outputInternal != null)
      return outputInternal;
    // Result answers local index 0. Any other index is lowered by one for the next caller.
    if (index == 0)
      return (global::FrooxEngine.ProtoFlux.INodeOutput) this.Result;
    --index;
    return (global::FrooxEngine.ProtoFlux.INodeOutput) null;
  }

  public override string NodeName => "Function Proxy";
  public SyncObjectFunctionProxy_0047()
  {
  }

  protected override void InitializeSyncMembers()
  {
    // Base members first. Every argument reference and Result is null until this runs.
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
    this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
    this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
    this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
  }

  /// <summary>
  /// Slots 0 to 4 are persistent, updateOrder, EnabledField, Next and Method, 5 to 11 are Arg0 to
  /// Arg6, and 12 is Result. Other indices throw ArgumentOutOfRangeException, and changing the case
  /// order changes what each slot returns.
  /// </summary>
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
        return this.Next;
      case 4:
        return this.Method;
      case 5:
        return this.Arg0;
      case 6:
        return this.Arg1;
      case 7:
        return this.Arg2;
      case 8:
        return this.Arg3;
      case 9:
        return this.Arg4;
      case 10:
        return this.Arg5;
      case 11:
        return this.Arg6;
      case 12:
        return this.Result;
      default:
        throw new global::System.ArgumentOutOfRangeException();
    }
  }
  
  /// <summary>
  /// Creates a new proxy of this class. It is distinct from the runtime node made by Instantiate.
  /// </summary>
  public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
  {
    return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult>();
  }
}

/// <summary>
/// Eight-argument variant. It adds T7, which must be unmanaged and is wired through a value output;
/// T0, T1, T2 and T6 stay object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.NumberValues)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
  /// <summary>
  /// Reference for the eighth argument, present only in this variant.
  /// </summary>
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
  public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
  public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
  public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
  public override N Instantiate<N>()
  {
    // Throws InvalidOperationException if a node already exists for this proxy.
    if (this.TypedNodeInstance != null)
      throw new global::System.InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    this.TypedNodeInstance = instance;
    // A cast to an incompatible N returns null, but the node is still recorded.
    return instance as N;
  }

  protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
  {
    // Accepts only the eight-argument runtime type and replaces any node already held. Other nodes
    // raise ArgumentException.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
    {
      this.TypedNodeInstance = typedNode;
    }
    else
    {
      global::System.Type type = typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
      throw new global::System.ArgumentException("Node instance is not of type " + type?.ToString());
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = null;
  /// <summary>
  /// Eight argument inputs plus the base inputs, and one added output.
  /// </summary>
  public override int NodeInputCount => base.NodeInputCount + 8;
  public override int NodeOutputCount => base.NodeOutputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // Base inputs first. After a null result, index counts from this class's first argument.
    ISyncRef syncRef = base.GetInputInternal(ref index);
    if (syncRef != null)
      return syncRef;
    switch (index)
    {
      case 0:
        return (ISyncRef) this.Arg0;
      case 1:
        return (ISyncRef) this.Arg1;
      case 2:
        return (ISyncRef) this.Arg2;
      case 3:
        return (ISyncRef) this.Arg3;
      case 4:
        return (ISyncRef) this.Arg4;
      case 5:
        return (ISyncRef) this.Arg5;
      case 6:
        return (ISyncRef) this.Arg6;
      case 7:
        return (ISyncRef) this.Arg7;
      // Subtracts the eight arguments for unmatched positions, so index 11 leaves as 3 and null is
      // returned.
      default:
        index -= 8;
        return (ISyncRef) null;
    }
  }

  protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
  {
    global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
    if (outputInternal != null)
      return outputInternal;
    // Result is local output 0. Any other index loses one, so 2 leaves as 1.
    if (index == 0)
      return (global::FrooxEngine.ProtoFlux.INodeOutput) this.Result;
    --index;
    return (global::FrooxEngine.ProtoFlux.INodeOutput) null;
  }

  public override string NodeName => "Function Proxy";
  public SyncObjectFunctionProxy_0047()
  {
  }

  protected override void InitializeSyncMembers()
  {
    // Arg7 is created between Arg6 and Result, the same order as its slot in GetSyncMember.
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
    this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
    this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
    this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    this.Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
  }

  /// <summary>
  /// Slots 0 to 4 are inherited, 5 to 12 are Arg0 to Arg7, and 13 is Result. Any other index throws
  /// ArgumentOutOfRangeException.
  /// </summary>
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
        return this.Next;
      case 4:
        return this.Method;
      case 5:
        return this.Arg0;
      case 6:
        return this.Arg1;
      case 7:
        return this.Arg2;
      case 8:
        return this.Arg3;
      case 9:
        return this.Arg4;
      case 10:
        return this.Arg5;
      case 11:
        return this.Arg6;
      case 12:
        return this.Arg7;
      case 13:
        return this.Result;
      default:
        throw new global::System.ArgumentOutOfRangeException();
    }
  }

  /// <summary>
  /// Returns a new eight-argument proxy with no runtime node attached yet.
  /// </summary>
  public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
  {
    return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
  }
}
