/*
 * Five generic data-model wrappers, each binding a method-proxy node for an eight-argument Action
 * to its runtime counterpart of the same name in FrooxEngine.ProtoFlux.CoreNodes. Each wrapper
 * holds eight synchronized references, one per argument, to the node outputs that feed that
 * argument. Arguments whose type parameter is constrained to unmanaged use value outputs and the
 * rest use object outputs; the five classes differ only in that mix. A single runtime node is
 * created by Instantiate or attached by AssociateInstanceInternal, kept in TypedNodeInstance, and
 * released by ClearInstance. Input lookup goes through the base class first and then the eight
 * arguments, while GetSyncMember puts base members at indices 0 to 4 and the arguments at 5 to 12.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using Elements.Core;
using FrooxEngine;

#nullable disable
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for eight-argument actions where only T1 and T4 are constrained to unmanaged. Those two
/// arguments connect through value outputs and the other six through object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
public class SyncMethodProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
  where T1 : unmanaged
  where T4 : unmanaged
{
  // Each ArgN references the node output that supplies argument N of the proxied action. The field
  // stays null until InitializeSyncMembers runs, so GetSyncMember and GetInputInternal return null
  // for it before then.
  public SyncRef<INodeObjectOutput<T0>> Arg0;
  // Value output, matching the unmanaged constraint on T1; Arg4 is the only other argument in this
  // class handled this way.
  public SyncRef<INodeValueOutput<T1>> Arg1;
  public SyncRef<INodeObjectOutput<T2>> Arg2;
  public SyncRef<INodeObjectOutput<T3>> Arg3;
  public SyncRef<INodeValueOutput<T4>> Arg4;
  public SyncRef<INodeObjectOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  public SyncRef<INodeObjectOutput<T7>> Arg7;

  // The global:: prefix is required here. Inside namespace
  // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, an unqualified FrooxEngine.ProtoFlux.CoreNodes
  // path would resolve to this wrapper class itself instead of the runtime node of the same name.
  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7>);

  // Holds the one runtime node bound to this wrapper. It is null until Instantiate or
  // AssociateInstanceInternal sets it, and null again after ClearInstance; NodeInstance returns
  // the same object as an untyped INode.
  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Only one runtime node may exist per wrapper, so a second call throws until ClearInstance
    // resets the field.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7>();
    this.TypedNodeInstance = instance;
    // The node is stored before the as cast. If N is a type the node cannot be cast to, the caller
    // gets null while the node stays bound, and any later Instantiate call throws.
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // Binds an existing node instead of creating one. A null node, or a node of any other type,
    // fails the as cast and raises ArgumentException naming the expected type. Unlike Instantiate,
    // an already bound node is replaced without a check.
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7>;
    if (instance == null)
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7>).ToString());
    this.TypedNodeInstance = instance;
  }

  // Unbinding lets Instantiate run again; the argument references themselves are left untouched.
  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7>) null;

  // The eight argument inputs follow the base inputs. With a base count of 2, for example, the
  // total is 10 and the arguments occupy input indices 2 to 9.
  public override int NodeInputCount => base.NodeInputCount + 8;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // The base class is asked first. The switch below treats index as 0-based over the eight
    // arguments, which relies on the base call having reduced index past the base inputs whenever
    // it returns null.
    ISyncRef input = base.GetInputInternal(ref index);
    if (input != null)
      return input;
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
        // Beyond the eighth argument, 8 is subtracted so the index stays relative for anything
        // that continues the lookup. For example, a local index of 10 leaves 2 and the method
        // returns null.
        index -= 8;
        return (ISyncRef) null;
    }
  }

  // All five proxy variants in this file share this display name.
  public override string NodeName => "Method Proxy";

  public SyncMethodProxy_00ED()
  {
  }

  // Base members are created first, then Arg0 to Arg7 in order, which is the same order
  // GetSyncMember and GetInputInternal use.
  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
    this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
    this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
    this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
    this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
  }

  // Fixed index map. Indices 0 to 4 are the base members persistent, updateOrder, EnabledField,
  // Next and Method, and indices 5 to 12 are Arg0 to Arg7, so index 9 gives Arg4. Any other index
  // throws, so adding a member means extending this switch.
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
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  // Returns a fresh wrapper through the parameterless constructor. No runtime node is created
  // here; Instantiate is still needed for that.
  public static SyncMethodProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7> __New()
  {
    return new SyncMethodProxy_00ED<T0, T1, T2, T3, T4, T5, T6, T7>();
  }
}

/// <summary>
/// Same wrapper shape, but here T0 and T4 are the unmanaged parameters. Arg0 and Arg4 therefore use
/// value outputs, while Arg1 to Arg3 and Arg5 to Arg7 use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
public class SyncMethodProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
  where T0 : unmanaged
  where T4 : unmanaged
{
  // Unlike the previous class, argument 0 is read from a value output because T0 carries the
  // unmanaged constraint.
  public SyncRef<INodeValueOutput<T0>> Arg0;
  public SyncRef<INodeObjectOutput<T1>> Arg1;
  public SyncRef<INodeObjectOutput<T2>> Arg2;
  public SyncRef<INodeObjectOutput<T3>> Arg3;
  public SyncRef<INodeValueOutput<T4>> Arg4;
  public SyncRef<INodeObjectOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  public SyncRef<INodeObjectOutput<T7>> Arg7;

  // Qualified with global:: so the name resolves to the runtime node rather than to this
  // same-named wrapper.
  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Refuses to replace a node that is already bound; call ClearInstance first.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7>();
    this.TypedNodeInstance = instance;
    // Null comes back if the created node cannot be cast to N, yet the node remains bound.
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7>;
    // A null argument also ends up here, because the as cast turns it into null.
    if (instance == null)
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7>).ToString());
    this.TypedNodeInstance = instance;
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7>) null;

  // Equals the base count plus the eight arguments; GetInputInternal must accept every index below
  // this total.
  public override int NodeInputCount => base.NodeInputCount + 8;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // Base inputs take precedence. After a null result, index is read as local, so local index 0
    // is Arg0.
    ISyncRef input = base.GetInputInternal(ref index);
    if (input != null)
      return input;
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
        // This keeps the index relative after the eight local slots; a local index of 8 becomes 0.
        index -= 8;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "Method Proxy";

  public SyncMethodProxy_00EE()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    // Arg0 is a value output in this variant; the remaining order matches GetSyncMember positions
    // 5 to 12.
    this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
    this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
    this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
    this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
    this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
    this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
  }

  // Index 5 returns the value-output Arg0 and index 9 the value-output Arg4. Indices below 0 or
  // above 12 throw ArgumentOutOfRangeException.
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
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  // Factory for an unbound wrapper; TypedNodeInstance starts null.
  public static SyncMethodProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7> __New()
  {
    return new SyncMethodProxy_00EE<T0, T1, T2, T3, T4, T5, T6, T7>();
  }
}

/// <summary>
/// Only T4 is constrained to unmanaged, so Arg4 is the single value output and the other seven
/// arguments are object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
public class SyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
  where T4 : unmanaged
{
  public SyncRef<INodeObjectOutput<T0>> Arg0;
  public SyncRef<INodeObjectOutput<T1>> Arg1;
  public SyncRef<INodeObjectOutput<T2>> Arg2;
  public SyncRef<INodeObjectOutput<T3>> Arg3;
  // The only value-output argument in this variant. GetInputInternal reaches it at local index 4
  // and GetSyncMember at index 9.
  public SyncRef<INodeValueOutput<T4>> Arg4;
  public SyncRef<INodeObjectOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  public SyncRef<INodeObjectOutput<T7>> Arg7;

  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Throws InvalidOperationException while a node is bound, whether it was created here or
    // attached.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7>();
    this.TypedNodeInstance = instance;
    // The as cast yields null for an incompatible N, although TypedNodeInstance has already been
    // set.
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7>;
    // Any node that is not exactly this runtime type, or a subtype of it, is rejected with
    // ArgumentException.
    if (instance == null)
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7>).ToString());
    this.TypedNodeInstance = instance;
  }

  // Resets the binding so a new node can be instantiated or associated.
  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7>) null;

  // Eight inputs on top of the base; a base count of 3 would give 11 in total.
  public override int NodeInputCount => base.NodeInputCount + 8;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef input = base.GetInputInternal(ref index);
    if (input != null)
      return input;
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
        // Out-of-range local indices are shifted down by 8 and yield null, as in the other
        // variants.
        index -= 8;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "Method Proxy";

  public SyncMethodProxy_00EF()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
    this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
    this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
    // Only Arg4 is created as a value-output reference; every other argument uses an object
    // output.
    this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
    this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
  }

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
      default:
        // Valid indices are 0 to 12; anything else throws.
        throw new ArgumentOutOfRangeException();
    }
  }

  // Creates an unbound wrapper with no runtime node yet.
  public static SyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7> __New()
  {
    return new SyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7>();
  }
}

/// <summary>
/// T0 to T3 are unmanaged and wired through value outputs, while T4 to T7 go through object
/// outputs. Here Arg4 is an object output, unlike in the three classes above.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
public class SyncMethodProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
  where T0 : unmanaged
  where T1 : unmanaged
  where T2 : unmanaged
  where T3 : unmanaged
{
  // The first four arguments are all value outputs, matching the unmanaged constraints on T0 to
  // T3.
  public SyncRef<INodeValueOutput<T0>> Arg0;
  public SyncRef<INodeValueOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  public SyncRef<INodeValueOutput<T3>> Arg3;
  // Object output here, because T4 has no unmanaged constraint in this class.
  public SyncRef<INodeObjectOutput<T4>> Arg4;
  public SyncRef<INodeObjectOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  public SyncRef<INodeObjectOutput<T7>> Arg7;

  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Guards against creating a second runtime node while one is bound.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7>();
    this.TypedNodeInstance = instance;
    // Returns null if N does not match, with the created node still stored.
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7>;
    // A mismatched or null node raises ArgumentException and leaves the previous binding
    // unchanged.
    if (instance == null)
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7>).ToString());
    this.TypedNodeInstance = instance;
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7>) null;

  // The count is the base inputs plus Arg0 to Arg7.
  public override int NodeInputCount => base.NodeInputCount + 8;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // The base class resolves its own indices first; only a null result falls through to the eight
    // local cases.
    ISyncRef input = base.GetInputInternal(ref index);
    if (input != null)
      return input;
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
        // Reports the consumed range by subtracting 8 and returning null.
        index -= 8;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "Method Proxy";

  public SyncMethodProxy_00F0()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    // Value-output references for Arg0 to Arg3, created after the base members.
    this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
    this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
    this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
    this.Arg3 = new SyncRef<INodeValueOutput<T3>>();
    this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
  }

  // Positions 5 to 8 return the value-output arguments and positions 9 to 12 the object-output
  // ones.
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
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  // Builds an unbound wrapper through the parameterless constructor.
  public static SyncMethodProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7> __New()
  {
    return new SyncMethodProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7>();
  }
}

/// <summary>
/// Same as the previous class except for T0, which is unconstrained. Arg0 therefore becomes an
/// object output, while Arg1 to Arg3 stay value outputs and Arg4 to Arg7 stay object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
public class SyncMethodProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
  where T1 : unmanaged
  where T2 : unmanaged
  where T3 : unmanaged
{
  // Object output, since T0 has no unmanaged constraint in this variant.
  public SyncRef<INodeObjectOutput<T0>> Arg0;
  // Arg1 to Arg3 are value outputs, matching the unmanaged constraints on T1 to T3.
  public SyncRef<INodeValueOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  public SyncRef<INodeValueOutput<T3>> Arg3;
  public SyncRef<INodeObjectOutput<T4>> Arg4;
  public SyncRef<INodeObjectOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  public SyncRef<INodeObjectOutput<T7>> Arg7;

  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // A bound node blocks re-creation; ClearInstance must run first.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7>();
    this.TypedNodeInstance = instance;
    // The node is kept even when the cast to N gives null.
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7>;
    // Throws for null or a foreign node type and keeps any earlier binding.
    if (instance == null)
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7>).ToString());
    this.TypedNodeInstance = instance;
  }

  // After this, NodeInstance returns null until a node is bound again.
  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7>) null;

  // Base inputs plus eight; the arguments come after the base inputs.
  public override int NodeInputCount => base.NodeInputCount + 8;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // Delegates first so that base inputs keep the lowest indices.
    ISyncRef input = base.GetInputInternal(ref index);
    if (input != null)
      return input;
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
        // Moves the index past this class's eight inputs and returns null.
        index -= 8;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "Method Proxy";

  public SyncMethodProxy_00F1()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    // Arg0 is an object-output reference here, unlike in the previous class; the other references
    // follow in order.
    this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
    this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
    this.Arg3 = new SyncRef<INodeValueOutput<T3>>();
    this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
  }

  // Index 5 gives the object-output Arg0, indices 6 to 8 the value-output Arg1 to Arg3, and
  // indices 9 to 12 the object-output Arg4 to Arg7.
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
      default:
        // Indices outside 0 to 12 are not sync members of this class.
        throw new ArgumentOutOfRangeException();
    }
  }

  // Returns a new unbound wrapper; Instantiate is still needed to create the runtime node.
  public static SyncMethodProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7> __New()
  {
    return new SyncMethodProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7>();
  }
}
