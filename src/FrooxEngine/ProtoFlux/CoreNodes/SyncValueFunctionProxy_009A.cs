/*
 * Adapts a typed runtime Function Proxy node with eight arguments and one unmanaged result into a
 * synchronized component. T0, T2, T5 and T6 are read through value-output references, and T1, T3,
 * T4 and T7 through object-output references. Instantiate creates and binds one runtime node,
 * AssociateInstanceInternal binds an existing one, and ClearInstance unbinds it. Input and output
 * lookups defer to the base class and then place this class's eight inputs and one output after
 * it, and GetSyncMember enumerates the same members in a fixed order matching
 * InitializeSyncMembers.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.GENERIC_ARITY7)]
public class SyncValueFunctionProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
  where T0 : unmanaged
  where T2 : unmanaged
  where T5 : unmanaged
  where T6 : unmanaged
  where TResult : unmanaged
{
  // Argument references in call order. T1, T3, T4 and T7 lack the unmanaged constraint, so their
  // slots take object outputs.
  public SyncRef<INodeValueOutput<T0>> Arg0;
  public SyncRef<INodeObjectOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  public SyncRef<INodeObjectOutput<T3>> Arg3;
  public SyncRef<INodeObjectOutput<T4>> Arg4;
  public SyncRef<INodeValueOutput<T5>> Arg5;
  public SyncRef<INodeValueOutput<T6>> Arg6;
  public SyncRef<INodeObjectOutput<T7>> Arg7;
  // The one output of this class, local output index 0.
  public NodeValueOutput<TResult> Result;

  // The global:: prefix avoids resolving FrooxEngine to the enclosing FrooxEngine.FrooxEngine
  // namespace, which would name this proxy type instead of the runtime node.
  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

  // The currently bound runtime node, or null if none is bound.
  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Only one runtime node may be bound, so ClearInstance must run before a repeat call.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> functionProxy009A =
      new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    this.TypedNodeInstance = functionProxy009A;
    return functionProxy009A as N;
  }

  // Binds an existing node. It overwrites whatever was bound without checking, and throws
  // ArgumentException for a node of a different type.
  protected override void AssociateInstanceInternal(INode node)
  {
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> functionProxy009A)
    {
      this.TypedNodeInstance = functionProxy009A;
    }
    else
    {
      string name = typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>).ToString();
      throw new ArgumentException("Node instance is not of type " + name);
    }
  }

  // Makes the proxy unbound, so Instantiate may be called again.
  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>) null;

  // Must stay equal to the eight argument cases below and to the amount subtracted from index.
  public override int NodeInputCount => base.NodeInputCount + 8;

  // Counts Result only, in step with the decrement in GetOutputInternal.
  public override int NodeOutputCount => base.NodeOutputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // Base inputs take the lowest positions and are returned as they are.
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    switch (inputInternal != null ? 0 : 1)
    {
      case 0:
        return inputInternal;
      default:
        // Index now counts from Arg0. For example, 5 returns Arg5.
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
          default:
            // Not one of the eight local inputs, so 8 is subtracted for the caller. For example,
            // local 8 returns null and leaves index at 0.
            index -= 8;
            return (ISyncRef) null;
        }
    }
  }

  protected override INodeOutput GetOutputInternal(ref int index)
  {
    INodeOutput outputInternal = base.GetOutputInternal(ref index);
    // For example, local 0 returns Result, and local 2 returns null with index reduced to 1.
    switch (outputInternal != null ? 0 : (index == 0 ? 1 : 2))
    {
      case 0:
        return outputInternal;
      case 1:
        return (INodeOutput) this.Result;
      default:
        --index;
        return (INodeOutput) null;
    }
  }

  public override string NodeName => "Function Proxy";

  protected override void InitializeSyncMembers()
  {
    // Inherited members are initialized before the argument and result fields.
    base.InitializeSyncMembers();
    Arg0 = new SyncRef<INodeValueOutput<T0>>();
    Arg1 = new SyncRef<INodeObjectOutput<T1>>();
    Arg2 = new SyncRef<INodeValueOutput<T2>>();
    Arg3 = new SyncRef<INodeObjectOutput<T3>>();
    Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    Arg5 = new SyncRef<INodeValueOutput<T5>>();
    Arg6 = new SyncRef<INodeValueOutput<T6>>();
    Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    Result = new NodeValueOutput<TResult>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Positions 0 to 4 are inherited, 5 to 12 map to Arg0 to Arg7, and 13 maps to Result. Others
    // throw ArgumentOutOfRangeException, and this order must track InitializeSyncMembers.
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
      _ => throw new ArgumentOutOfRangeException()
    };
  }
}
