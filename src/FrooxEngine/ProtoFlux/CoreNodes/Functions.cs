/*
 * Wraps runtime function-proxy nodes in synchronized data-model components, one class per argument
 * layout, each binding a delegate of the matching Func shape. Each wrapper holds one runtime node
 * in TypedNodeInstance. Instantiate creates that node, AssociateInstanceInternal binds an existing
 * one, and ClearInstance releases it, so Instantiate cannot run again until ClearInstance has
 * cleared the instance. Arguments are references to other nodes' outputs: value outputs for type
 * parameters constrained to unmanaged, and object outputs for the rest. The single Result is an
 * object output owned by the component. Input, output and sync-member lookups all put the base
 * class's members first and this class's own members after them.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using System;

#pragma warning disable CS1591, CS0618
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument layout in which T3 and T6 are unconstrained and so take object outputs, while the
/// other five are unmanaged and are read from value outputs. The enclosing namespace repeats
/// FrooxEngine, so the runtime node class with the same name is always reached through a global::
/// qualified name.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Objects)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
  // The interface type of each argument reference follows the constraint on its type parameter:
  // Arg0 needs T0 to be unmanaged, so it references an INodeValueOutput.
  public SyncRef<INodeValueOutput<T0>> Arg0;
  public SyncRef<INodeValueOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  // Arg3 references an object output because T3 carries no unmanaged constraint.
  public SyncRef<INodeObjectOutput<T3>> Arg3;
  public SyncRef<INodeValueOutput<T4>> Arg4;
  public SyncRef<INodeValueOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  // Result is an output owned by this component rather than a reference to another node, and it is
  // the only output this class adds.
  public NodeObjectOutput<TResult> Result;

  // Reports the runtime class that Instantiate builds and that AssociateInstanceInternal accepts.
  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult>);

  // The setter is private, so only Instantiate, AssociateInstanceInternal and ClearInstance change
  // it. NodeInstance exposes the same object through the untyped INode interface.
  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

  public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

  // Records the new runtime node before returning it. The as cast yields null when the node cannot
  // be cast to N, yet the node stays recorded, so a second call still throws.
  public override N Instantiate<N>()
  {
    // Refuses to create a second runtime node while one is held; ClearInstance must run first.
    if (TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult>();
    TypedNodeInstance = instance;
    return instance as N;
  }

  // Binds an existing runtime node instead of creating one. Unlike Instantiate, it does not check
  // for a held instance and simply replaces it. A node of another type, or null, fails the
  // is-pattern, which throws ArgumentException and leaves the current instance unchanged.
  protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
  {
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
    {
      TypedNodeInstance = instance;
    }
    else
    {
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult>).ToString());
    }
  }

  // Only drops the reference, so afterwards NodeInstance returns null and Instantiate may run
  // again.
  public override void ClearInstance()
  {
    TypedNodeInstance = null;
  }

  // Adds seven inputs on top of the base count, matching the seven local cases that
  // GetInputInternal serves.
  public override int NodeInputCount => base.NodeInputCount + 7;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  // Asks the base first with the same ref index. Only when the base returns null is index read as
  // a position among this class's inputs, where 0 to 6 map to Arg0 to Arg6.
  protected override ISyncRef GetInputInternal(ref int index)
  {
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
      default:
        // On a miss, the seven local inputs are subtracted so the caller receives the remainder
        // past this level. For example, index 9 here returns null and leaves index at 2. A
        // negative index also lands here and becomes more negative.
        index -= 7;
        break;
    }
    return (ISyncRef) null;
  }

  // Uses the same scheme as the inputs, with one local output: index 0 gives Result, and any other
  // value is decremented by one and null is returned, so index 3 leaves 2.
  protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
  {
    global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
    if (outputInternal != null)
      return outputInternal;
    if (index == 0)
      return (global::FrooxEngine.ProtoFlux.INodeOutput) this.Result;
    --index;
    return (global::FrooxEngine.ProtoFlux.INodeOutput) null;
  }

  // All four wrappers share this display name, so it does not tell their argument layouts apart.
  public override string NodeName => "Function Proxy";

  // Stays empty because the sync fields are created in InitializeSyncMembers.
  public SyncObjectFunctionProxy_0048()
  {
  }

  // Creates the base members first, then each argument reference and the Result output, each with
  // the output interface kind its field declares.
  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
    this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
    this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
    this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
    this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
    this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    this.Result = new NodeObjectOutput<TResult>();
  }

  // Maps a flat index to every sync member. Indices 0 to 4 are the inherited persistent,
  // updateOrder, EnabledField, Next and Method; 5 to 11 are Arg0 to Arg6; and 12 is Result.
  // Adding, removing or reordering a field changes which member each later index returns, so this
  // table must change together with the field list and InitializeSyncMembers.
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
        // Indices below 0 or above 12 throw, unlike the input and output lookups, which return
        // null.
        throw new ArgumentOutOfRangeException();
    }
  }

  // Hides an inherited __New with a parameterless factory that returns this exact closed generic
  // type. It only runs the constructor, so no runtime node exists until Instantiate or
  // AssociateInstanceInternal is called.
  public new static SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// Same layout as the seven-argument 0048 class plus an eighth argument, Arg7, whose T7 is
/// constrained to unmanaged and so is read from a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Objects)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
  public SyncRef<INodeValueOutput<T0>> Arg0;
  public SyncRef<INodeValueOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  public SyncRef<INodeObjectOutput<T3>> Arg3;
  public SyncRef<INodeValueOutput<T4>> Arg4;
  public SyncRef<INodeValueOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  // Arg7 follows Arg6, which makes it input position 7 and sync member 12 and pushes Result to 13.
  public SyncRef<INodeValueOutput<T7>> Arg7;
  public NodeObjectOutput<TResult> Result;

  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

  public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Follows the same rule as the seven-argument version: the call throws while a node is held,
    // even one recorded by a call whose cast returned null.
    if (TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    TypedNodeInstance = instance;
    return instance as N;
  }

  protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
  {
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
    {
      // Replaces any held node without a check, just as in the other wrappers.
      TypedNodeInstance = instance;
    }
    else
    {
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult>).ToString());
    }
  }

  public override void ClearInstance()
  {
    TypedNodeInstance = null;
  }

  // Eight local inputs; the miss path in GetInputInternal subtracts the same 8.
  public override int NodeInputCount => base.NodeInputCount + 8;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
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
      default:
        // With eight inputs, local index 10 returns null and leaves index at 2.
        index -= 8;
        break;
    }
    return (ISyncRef) null;
  }

  protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
  {
    global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
    if (outputInternal != null)
      return outputInternal;
    // The output side is unchanged by the extra argument: Result is still local output 0.
    if (index == 0)
      return (global::FrooxEngine.ProtoFlux.INodeOutput) this.Result;
    --index;
    return (global::FrooxEngine.ProtoFlux.INodeOutput) null;
  }

  public override string NodeName => "Function Proxy";

  public SyncObjectFunctionProxy_0048()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
    this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
    this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
    this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
    this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
    this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
    this.Result = new NodeObjectOutput<TResult>();
  }

  // Indices 0 to 4 are inherited, 5 to 12 are Arg0 to Arg7, and 13 is Result, so the highest valid
  // index is 13.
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
        throw new ArgumentOutOfRangeException();
    }
  }

  // Like the other factories, this builds only the component and not its runtime node.
  public new static SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}

/// <summary>
/// Differs from the seven-argument 0048 class only in Arg0. T0 has no unmanaged constraint here, so
/// only T1, T2, T4 and T5 are value types.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Objects)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
  // References an object output, matching the unconstrained T0.
  public SyncRef<INodeObjectOutput<T0>> Arg0;
  public SyncRef<INodeValueOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  public SyncRef<INodeObjectOutput<T3>> Arg3;
  public SyncRef<INodeValueOutput<T4>> Arg4;
  public SyncRef<INodeValueOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  public NodeObjectOutput<TResult> Result;

  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

  public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    if (TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    // Builds the 0049 runtime class, which a 0048 wrapper would reject in
    // AssociateInstanceInternal even when the argument types look alike.
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult>();
    TypedNodeInstance = instance;
    return instance as N;
  }

  protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
  {
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
    {
      TypedNodeInstance = instance;
    }
    else
    {
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult>).ToString());
    }
  }

  public override void ClearInstance()
  {
    TypedNodeInstance = null;
  }

  // Still seven arguments, so the input count and the miss offset are both 7, as in the first
  // wrapper.
  public override int NodeInputCount => base.NodeInputCount + 7;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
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
      default:
        // Index 8 here returns null and leaves index at 1.
        index -= 7;
        break;
    }
    return (ISyncRef) null;
  }

  protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
  {
    global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
    if (outputInternal != null)
      return outputInternal;
    if (index == 0)
      return (global::FrooxEngine.ProtoFlux.INodeOutput) this.Result;
    --index;
    return (global::FrooxEngine.ProtoFlux.INodeOutput) null;
  }

  public override string NodeName => "Function Proxy";

  public SyncObjectFunctionProxy_0049()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
    this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
    this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
    this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
    this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    this.Result = new NodeObjectOutput<TResult>();
  }

  // The index table matches the seven-argument 0048 class; only the output kind behind Arg0 at
  // index 5 differs.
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
        throw new ArgumentOutOfRangeException();
    }
  }

  public new static SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// Combines both differences: an object-output Arg0 as in the seven-argument 0049 class, and an
/// extra unmanaged Arg7 as in the eight-argument 0048 class, giving nine sync members of its own
/// after the five inherited ones.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Objects)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
  public SyncRef<INodeObjectOutput<T0>> Arg0;
  public SyncRef<INodeValueOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  public SyncRef<INodeObjectOutput<T3>> Arg3;
  public SyncRef<INodeValueOutput<T4>> Arg4;
  public SyncRef<INodeValueOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  // Arg7 is a value output because T7 is constrained to unmanaged, even though Arg0 is an object
  // output in this class.
  public SyncRef<INodeValueOutput<T7>> Arg7;
  public NodeObjectOutput<TResult> Result;

  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

  public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    if (TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    TypedNodeInstance = instance;
    return instance as N;
  }

  protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
  {
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
    {
      TypedNodeInstance = instance;
    }
    else
    {
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult>).ToString());
    }
  }

  public override void ClearInstance()
  {
    TypedNodeInstance = null;
  }

  // Eight argument inputs, so the miss path in GetInputInternal subtracts 8.
  public override int NodeInputCount => base.NodeInputCount + 8;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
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
      default:
        // Index 8 here is the first position past this class's inputs and leaves index at 0 for
        // the caller.
        index -= 8;
        break;
    }
    return (ISyncRef) null;
  }

  protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
  {
    global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
    if (outputInternal != null)
      return outputInternal;
    if (index == 0)
      return (global::FrooxEngine.ProtoFlux.INodeOutput) this.Result;
    --index;
    return (global::FrooxEngine.ProtoFlux.INodeOutput) null;
  }

  public override string NodeName => "Function Proxy";

  public SyncObjectFunctionProxy_0049()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
    this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
    this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
    this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
    this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
    this.Result = new NodeObjectOutput<TResult>();
  }

  // The index table matches the eight-argument 0048 class: Arg0 is at 5, Arg7 at 12 and Result at
  // 13, and anything outside 0 to 13 throws.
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
        throw new ArgumentOutOfRangeException();
    }
  }

  // Returns a bare component; its runtime node comes later from Instantiate or
  // AssociateInstanceInternal.
  public new static SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
