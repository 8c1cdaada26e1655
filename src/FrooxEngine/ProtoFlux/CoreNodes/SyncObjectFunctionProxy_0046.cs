/*
 * Two data-model proxy components describe a ProtoFlux function-proxy node that takes seven or
 * eight arguments and returns one object result. Each proxy holds synchronized references to the
 * outputs that feed its arguments. It also holds a Result output and at most one runtime node:
 * Instantiate creates that node, AssociateInstanceInternal binds an existing one, and
 * ClearInstance releases it. Input and output lookups ask the base class first, then map the
 * remaining index onto the arguments and Result. GetSyncMember lists the inherited members before
 * the arguments. Unmanaged type parameters are wired through value outputs and the others through
 * object outputs.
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
/// Seven-argument variant. T0, T3, T4 and T5 must be unmanaged and are read from value outputs,
/// while T1, T2 and T6 come from object outputs. TResult has no constraint, so the result is an
/// object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.NumberValues)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
  /// <summary>
  /// Reference to the node output that supplies the first argument. It stays null until
  /// InitializeSyncMembers creates it, as do the other argument references.
  /// </summary>
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
  /// <summary>
  /// The only output this class adds. It is served at local output index 0, after the base outputs.
  /// </summary>
  public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
  /// <summary>
  /// The runtime node type is in global::FrooxEngine.ProtoFlux.CoreNodes, a different namespace
  /// from this proxy class. Instantiate builds this type, and AssociateInstanceInternal accepts
  /// only this type.
  /// </summary>
  public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult>);
  /// <summary>
  /// The one runtime node tied to this proxy. It is null until Instantiate or
  /// AssociateInstanceInternal sets it, and null again after ClearInstance.
  /// </summary>
  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
  public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
  public override N Instantiate<N>()
  {
    // A proxy creates at most one node. A second call with no ClearInstance in between throws
    // InvalidOperationException.
    if (this.TypedNodeInstance != null)
      throw new global::System.InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult>();
    this.TypedNodeInstance = instance;
    // If N is not compatible with the node, the 'as' cast returns null instead of throwing, but
    // TypedNodeInstance has already been set.
    return instance as N;
  }

  protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
  {
    // Binds an existing node instead of creating one. Any node already held is replaced without a
    // check, and a node of another type raises ArgumentException naming the expected type.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
    {
      this.TypedNodeInstance = typedNode;
    }
    else
    {
      global::System.Type type = typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult>);
      throw new global::System.ArgumentException("Node instance is not of type " + type?.ToString());
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = null;
  /// <summary>
  /// Adds seven inputs, one per argument, to those the base class declares.
  /// </summary>
  public override int NodeInputCount => base.NodeInputCount + 7;
  public override int NodeOutputCount => base.NodeOutputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // The base class is asked first. Only when it returns null is index read as a position among
    // this class's arguments.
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
      // Unmatched positions subtract the seven arguments so a later caller sees the remainder. For
      // example, index 9 leaves as 2 and null is returned.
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
    // Result is the only output added here. Any other index is reduced by one, so 3 leaves as 2
    // and null is returned.
    if (index == 0)
      return (global::FrooxEngine.ProtoFlux.INodeOutput) this.Result;
    --index;
    return (global::FrooxEngine.ProtoFlux.INodeOutput) null;
  }

  public override string NodeName => "Function Proxy";
  public SyncObjectFunctionProxy_0046()
  {
  }

  protected override void InitializeSyncMembers()
  {
    // Base members are created first. Until this runs, GetSyncMember would hand back null for the
    // argument and Result slots.
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
    this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
    this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
    this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
    this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
    Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
  }

  /// <summary>
  /// Fixed map from index to sync member. Slots 0 to 4 are the inherited persistent, updateOrder,
  /// EnabledField, Next and Method members, 5 to 11 are Arg0 to Arg6, and 12 is Result. Any other
  /// index throws ArgumentOutOfRangeException, and reordering the cases changes what each index
  /// resolves to.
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
  /// Static factory that returns a new proxy of this class, not the runtime node type that
  /// Instantiate creates.
  /// </summary>
  public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
  {
    return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult>();
  }
}

/// <summary>
/// Eight-argument variant. It matches the seven-argument class but adds T7, which must be unmanaged
/// and is read through a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.NumberValues)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
  /// <summary>
  /// Extra argument reference, present only in this variant. It is null until InitializeSyncMembers
  /// creates it.
  /// </summary>
  public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
  public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
  public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
  public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
  public override N Instantiate<N>()
  {
    // Throws if a node is already held; ClearInstance must run before another node can be created.
    if (this.TypedNodeInstance != null)
      throw new global::System.InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    this.TypedNodeInstance = instance;
    return instance as N;
  }

  protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
  {
    // Replaces any node already held. A node that is not the eight-argument runtime type raises
    // ArgumentException.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
    {
      this.TypedNodeInstance = typedNode;
    }
    else
    {
      global::System.Type type = typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
      throw new global::System.ArgumentException("Node instance is not of type " + type?.ToString());
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = null;
  /// <summary>
  /// Eight inputs, Arg0 to Arg7, on top of the base inputs.
  /// </summary>
  public override int NodeInputCount => base.NodeInputCount + 8;
  public override int NodeOutputCount => base.NodeOutputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // Base inputs take priority. A null result means index is now local to this class.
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
      // Subtracts the eight arguments for unmatched positions, so index 10 leaves as 2 and null is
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
    // Local index 0 is Result. Otherwise one is subtracted, so 1 leaves as 0.
    if (index == 0)
      return (global::FrooxEngine.ProtoFlux.INodeOutput) this.Result;
    --index;
    return (global::FrooxEngine.ProtoFlux.INodeOutput) null;
  }

  public override string NodeName => "Function Proxy";
  public SyncObjectFunctionProxy_0046()
  {
  }

  protected override void InitializeSyncMembers()
  {
    // Arg7 is created after Arg6 and before Result, matching the slot order in GetSyncMember.
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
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
  /// Slots 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result. Any other
  /// index throws ArgumentOutOfRangeException.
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
  /// Returns a new eight-argument proxy. No runtime node is attached until Instantiate or
  /// AssociateInstanceInternal is called.
  /// </summary>
  public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
  {
    return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
  }
}
