/*
 * Defines data-model components that each stand for one ProtoFlux async function proxy node, one
 * class per argument count: an object-typed form with eight arguments, an object-typed form with
 * none, and value-typed forms with one to four unmanaged arguments. Each class keeps one SyncRef
 * per delegate parameter and a Result output whose type is the TResult of the Task that the
 * proxied Func returns. A node is created with Instantiate or attached with
 * AssociateInstanceInternal, held in TypedNodeInstance, and dropped by ClearInstance, after which
 * Instantiate may run again. Inputs and outputs are found by index: the base class is asked first,
 * and only when it returns null does the class map the remaining index onto its own arguments or
 * Result. GetSyncMember lists the inherited members first, then the arguments in order, then
 * Result, in one fixed numbering.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
using global::FrooxEngine.ProtoFlux;
using INode = global::ProtoFlux.Core.INode;
using Nodes = global::FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Component for an async Func taking eight arguments of any type, with no constraints on them, so
/// its links are INodeObjectOutput references rather than the value outputs that the unmanaged
/// classes further down use.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0,T1,T2,T3,T4,T5,T6,T7,Task<TResult>>>
{
  // Links the node input for the first delegate parameter; Arg0 through Arg7 follow the Func's
  // parameter order T0 to T7, and GetInputInternal and GetSyncMember both rely on that same order.
  public SyncRef<INodeObjectOutput<T0>> Arg0;
  public SyncRef<INodeObjectOutput<T1>> Arg1;
  public SyncRef<INodeObjectOutput<T2>> Arg2;
  public SyncRef<INodeObjectOutput<T3>> Arg3;
  public SyncRef<INodeObjectOutput<T4>> Arg4;
  public SyncRef<INodeObjectOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  public SyncRef<INodeObjectOutput<T7>> Arg7;
  // Output whose type matches the TResult of the Task the delegate returns; it is local output
  // index 0 and sync member 13.
  public NodeObjectOutput<TResult> Result;

  // Runtime node type this component pairs with; Instantiate creates this type and
  // AssociateInstanceInternal rejects any node that is not of it.
  public override Type NodeType => typeof (Nodes.AsyncObjectFunctionProxy_00FF<T0,T1,T2,T3,T4,T5,T6,T7,TResult>);

  // Holds the paired node; it is null until Instantiate or AssociateInstanceInternal runs, and
  // null again after ClearInstance.
  public Nodes.AsyncObjectFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  // Creates the node only once; a second call without ClearInstance in between throws
  // InvalidOperationException. The node is stored before it is returned, so NodeInstance reports
  // it from then on.
  public override N Instantiate<N>()
  {
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    Nodes.AsyncObjectFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> functionProxy = new Nodes.AsyncObjectFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    this.TypedNodeInstance = functionProxy;
    return functionProxy as N;
  }

  // Binds an existing node instead of creating one; unlike Instantiate it does not check for a
  // held instance and simply replaces it, while any other node type raises ArgumentException
  // naming the expected type.
  protected override void AssociateInstanceInternal(INode node)
  {
    if (node is Nodes.AsyncObjectFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> functionProxy)
      this.TypedNodeInstance = functionProxy;
    else
      throw new ArgumentException("Node instance is not of type " + typeof (Nodes.AsyncObjectFunctionProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
  }

  // Dropping the reference is what lets Instantiate succeed again.
  public override void ClearInstance() => this.TypedNodeInstance = null;

  // Grows the base input count by exactly the eight Arg fields that GetInputInternal can return.
  public override int NodeInputCount => base.NodeInputCount + 8;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  // Resolves an input by position in a chain: the base is asked first, and only when it returns
  // null is index read relative to this class's own arguments.
  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    // Example: local index 3 gives Arg3; local index 10 misses, leaves index at 2 and returns
    // null, so a caller sharing the ref index sees it moved past these eight inputs.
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
        index -= 8;
        return (ISyncRef) null;
    }
  }

  // Same chaining for outputs, but with a single slot: local 0 is Result, and any other value is
  // decremented by one, so local 4 becomes 3 and null is returned.
  protected override INodeOutput GetOutputInternal(ref int index)
  {
    INodeOutput outputInternal = base.GetOutputInternal(ref index);
    if (outputInternal != null)
      return outputInternal;
    if (index == 0)
      return (INodeOutput) this.Result;
    --index;
    return (INodeOutput) null;
  }

  // Display name shared by every class here, whatever its argument count or value or object kind.
  public override string NodeName => "Async Function Proxy";

  public AsyncObjectFunctionProxy_00FF()
  {
  }

  // Base members are built first, then each Arg and Result; GetSyncMember hands these fields out
  // directly, so they stay null until this runs.
  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
    this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
    this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
    this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    this.Result = new NodeObjectOutput<TResult>();
  }

  // Fixed numbering of every sync member: 0 to 4 are the inherited persistent, updateOrder,
  // EnabledField, Next and Method, 5 to 12 are Arg0 to Arg7, 13 is Result, and anything else
  // throws ArgumentOutOfRangeException. Adding or reordering a field means changing this table and
  // InitializeSyncMembers together.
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

  // Static factory returning a fresh component through the parameterless constructor.
  public static AsyncObjectFunctionProxy_00FF<T0,T1,T2,T3,T4,T5,T6,T7,TResult> __New() => 
  new AsyncObjectFunctionProxy_00FF<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
}

/// <summary>
/// Zero-argument form for an async Func with no parameters; it adds no inputs, so it overrides only
/// the output side and leaves input lookup wholly to the base.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy<TResult> : DataModelAsyncMethodProxy<Func<Task<TResult>>>
{
  // The only member added to the base ones; it is output index 0 after the base outputs and sync
  // member 5.
  public NodeObjectOutput<TResult> Result;

  public override Type NodeType => typeof (Nodes.AsyncObjectFunctionProxy<TResult>);

  public Nodes.AsyncObjectFunctionProxy<TResult> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  // Same one-time rule as the eight-argument class: a held node makes this throw until
  // ClearInstance runs.
  public override N Instantiate<N>()
  {
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    Nodes.AsyncObjectFunctionProxy<TResult> functionProxy = new Nodes.AsyncObjectFunctionProxy<TResult>();
    this.TypedNodeInstance = functionProxy;
    return functionProxy as N;
  }

  // Accepts only the matching zero-argument node type and overwrites whatever instance was held.
  protected override void AssociateInstanceInternal(INode node)
  {
    if (node is Nodes.AsyncObjectFunctionProxy<TResult> functionProxy)
      this.TypedNodeInstance = functionProxy;
    else
      throw new ArgumentException("Node instance is not of type " + typeof (Nodes.AsyncObjectFunctionProxy<TResult>)?.ToString());
  }

  public override void ClearInstance() => this.TypedNodeInstance = (Nodes.AsyncObjectFunctionProxy<TResult>) null;

  // Only one output is added; NodeInputCount is inherited unchanged because there are no Arg
  // fields.
  public override int NodeOutputCount => base.NodeOutputCount + 1;

  // Local index 0 returns Result; a local index of 2, for example, comes back as 1 with null.
  protected override INodeOutput GetOutputInternal(ref int index)
  {
    INodeOutput outputInternal = base.GetOutputInternal(ref index);
    if (outputInternal != null)
      return outputInternal;
    if (index == 0)
      return (INodeOutput) this.Result;
    --index;
    return (INodeOutput) null;
  }

  public override string NodeName => "Async Function Proxy";

  public AsyncObjectFunctionProxy()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Result = new NodeObjectOutput<TResult>();
  }

  // With no arguments Result moves straight to slot 5, right after Method; index 6 or above, or
  // any negative index, throws.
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
        return this.Result;
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  public static AsyncObjectFunctionProxy<TResult> __New() => new AsyncObjectFunctionProxy<TResult>();
}

/// <summary>
/// Value-typed form for a single argument: the attribute names the EnginePrimitivesAndEnums group,
/// and both T0 and TResult must be unmanaged, so the link uses INodeValueOutput and the result a
/// NodeValueOutput.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0000<T0, TResult> : DataModelAsyncMethodProxy<Func<T0,Task<TResult>>> where T0 : unmanaged where TResult : unmanaged
{
  // Input link for the single parameter T0; it is local input index 0 and sync member 5.
  public SyncRef<INodeValueOutput<T0>> Arg0;
  public NodeValueOutput<TResult> Result;

  public override Type NodeType => typeof (Nodes.AsyncValueFunctionProxy_0000<T0,TResult>);

  public Nodes.AsyncValueFunctionProxy_0000<T0, TResult> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  // Throws when a node is already held; otherwise creates the Nodes-namespace counterpart with the
  // same T0 and TResult and keeps it.
  public override N Instantiate<N>()
  {
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    Nodes.AsyncValueFunctionProxy_0000<T0, TResult> functionProxy = new Nodes.AsyncValueFunctionProxy_0000<T0, TResult>();
    this.TypedNodeInstance = functionProxy;
    return functionProxy as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    if (node is Nodes.AsyncValueFunctionProxy_0000<T0, TResult> functionProxy)
      this.TypedNodeInstance = functionProxy;
    else
      throw new ArgumentException("Node instance is not of type " + typeof (Nodes.AsyncValueFunctionProxy_0000<T0, TResult>)?.ToString());
  }

  // Releases the node so a later Instantiate does not throw.
  public override void ClearInstance()
  {
    this.TypedNodeInstance = (Nodes.AsyncValueFunctionProxy_0000<T0, TResult>) null;
  }

  // Adds one input for Arg0 on top of the base count; NodeOutputCount below adds one for Result.
  public override int NodeInputCount => base.NodeInputCount + 1;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  // With a single argument no switch is needed: local 0 is Arg0, and any other local index drops
  // by one, so 3 becomes 2.
  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    if (index == 0)
      return (ISyncRef) this.Arg0;
    --index;
    return (ISyncRef) null;
  }

  protected override INodeOutput GetOutputInternal(ref int index)
  {
    INodeOutput outputInternal = base.GetOutputInternal(ref index);
    if (outputInternal != null)
      return outputInternal;
    if (index == 0)
      return (INodeOutput) this.Result;
    --index;
    return (INodeOutput) null;
  }

  public override string NodeName => "Async Function Proxy";

  public AsyncValueFunctionProxy_0000()
  {
  }

  // Arg0 then Result, matching their slots 5 and 6 in GetSyncMember.
  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
    this.Result = new NodeValueOutput<TResult>();
  }

  // Slots 0 to 4 are the inherited members, as in every class here; 5 is Arg0, 6 is Result, and
  // anything else throws.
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
        return this.Result;
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  public static AsyncValueFunctionProxy_0000<T0, TResult> __New() => new AsyncValueFunctionProxy_0000<T0, TResult>();
}

/// <summary>
/// Two-argument value form; T0, T1 and TResult are all constrained to unmanaged, matching the
/// Func&lt;T0,T1,Task&lt;TResult&gt;&gt; that the base is parameterised with.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0000<T0, T1, TResult> : 
  DataModelAsyncMethodProxy<Func<T0,T1,Task<TResult>>>
  where T0 : unmanaged
  where T1 : unmanaged
  where TResult : unmanaged
{
  public SyncRef<INodeValueOutput<T0>> Arg0;
  public SyncRef<INodeValueOutput<T1>> Arg1;
  // Its type equals the Task's result type; it is output slot 0 and sync member 7.
  public NodeValueOutput<TResult> Result;

  public override Type NodeType => typeof (Nodes.AsyncValueFunctionProxy_0000<T0,T1,TResult>);

  public Nodes.AsyncValueFunctionProxy_0000<T0, T1, TResult> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  // One-time creation again: a held node causes InvalidOperationException.
  public override N Instantiate<N>()
  {
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    Nodes.AsyncValueFunctionProxy_0000<T0, T1, TResult> functionProxy = new Nodes.AsyncValueFunctionProxy_0000<T0, T1, TResult>();
    this.TypedNodeInstance = functionProxy;
    return functionProxy as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    if (node is Nodes.AsyncValueFunctionProxy_0000<T0, T1, TResult> functionProxy)
      this.TypedNodeInstance = functionProxy;
    else
      throw new ArgumentException("Node instance is not of type " + typeof (Nodes.AsyncValueFunctionProxy_0000<T0, T1, TResult>)?.ToString());
  }

  public override void ClearInstance()
  {
    this.TypedNodeInstance = (Nodes.AsyncValueFunctionProxy_0000<T0, T1, TResult>) null;
  }

  // Two inputs, Arg0 and Arg1, are added after the base inputs.
  public override int NodeInputCount => base.NodeInputCount + 2;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    // Local 0 and 1 map to Arg0 and Arg1; a miss such as local 5 subtracts 2, leaving 3, and
    // returns null.
    switch (index)
    {
      case 0:
        return (ISyncRef) this.Arg0;
      case 1:
        return (ISyncRef) this.Arg1;
      default:
        index -= 2;
        return (ISyncRef) null;
    }
  }

  // Result is the only local output; other indices are decremented by one and yield null.
  protected override INodeOutput GetOutputInternal(ref int index)
  {
    INodeOutput outputInternal = base.GetOutputInternal(ref index);
    if (outputInternal != null)
      return outputInternal;
    if (index == 0)
      return (INodeOutput) this.Result;
    --index;
    return (INodeOutput) null;
  }

  public override string NodeName => "Async Function Proxy";

  public AsyncValueFunctionProxy_0000()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
    this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
    this.Result = new NodeValueOutput<TResult>();
  }

  // The arguments take slots 5 and 6 and Result slot 7; Result's slot shifts with the argument
  // count in each class.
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
        return this.Result;
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  public static AsyncValueFunctionProxy_0000<T0, T1, TResult> __New() => 
  new AsyncValueFunctionProxy_0000<T0, T1, TResult>();
}

/// <summary>
/// Three-argument value form with every type parameter, TResult included, constrained to unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0000<T0, T1, T2, TResult> : 
  DataModelAsyncMethodProxy<Func<T0,T1,T2,Task<TResult>>>
  where T0 : unmanaged
  where T1 : unmanaged
  where T2 : unmanaged
  where TResult : unmanaged
{
  public SyncRef<INodeValueOutput<T0>> Arg0;
  public SyncRef<INodeValueOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  // Output slot 0 past the base outputs and sync member 8.
  public NodeValueOutput<TResult> Result;

  public override Type NodeType => typeof (Nodes.AsyncValueFunctionProxy_0000<T0,T1,T2,TResult>);

  public Nodes.AsyncValueFunctionProxy_0000<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    Nodes.AsyncValueFunctionProxy_0000<T0, T1, T2, TResult> functionProxy = new Nodes.AsyncValueFunctionProxy_0000<T0, T1, T2, TResult>();
    this.TypedNodeInstance = functionProxy;
    return functionProxy as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    if (node is Nodes.AsyncValueFunctionProxy_0000<T0, T1, T2, TResult> functionProxy)
      this.TypedNodeInstance = functionProxy;
    else
      throw new ArgumentException("Node instance is not of type " + typeof (Nodes.AsyncValueFunctionProxy_0000<T0, T1, T2, TResult>)?.ToString());
  }

  public override void ClearInstance()
  {
    this.TypedNodeInstance = (Nodes.AsyncValueFunctionProxy_0000<T0, T1, T2, TResult>) null;
  }

  // Three inputs, Arg0 to Arg2, are added after the base inputs.
  public override int NodeInputCount => base.NodeInputCount + 3;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    // A miss subtracts 3: local index 4 becomes 1 and null is returned.
    switch (index)
    {
      case 0:
        return (ISyncRef) this.Arg0;
      case 1:
        return (ISyncRef) this.Arg1;
      case 2:
        return (ISyncRef) this.Arg2;
      default:
        index -= 3;
        return (ISyncRef) null;
    }
  }

  // Single output slot: local 0 is Result, and other values drop by one.
  protected override INodeOutput GetOutputInternal(ref int index)
  {
    INodeOutput outputInternal = base.GetOutputInternal(ref index);
    if (outputInternal != null)
      return outputInternal;
    if (index == 0)
      return (INodeOutput) this.Result;
    --index;
    return (INodeOutput) null;
  }

  public override string NodeName => "Async Function Proxy";

  public AsyncValueFunctionProxy_0000()
  {
  }

  // The order follows GetSyncMember: Arg0, Arg1, Arg2, then Result.
  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
    this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
    this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
    this.Result = new NodeValueOutput<TResult>();
  }

  // Slots 5 to 7 hold Arg0 to Arg2 and slot 8 holds Result; 9 and above throw.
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
        return this.Result;
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  public static AsyncValueFunctionProxy_0000<T0, T1, T2, TResult> __New() => 
  new AsyncValueFunctionProxy_0000<T0, T1, T2, TResult>();
}

/// <summary>
/// Four-argument value form, the largest value-typed one here, with T0 to T3 and TResult all
/// unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0000<T0, T1, T2, T3, TResult> : 
  DataModelAsyncMethodProxy<Func<T0,T1,T2,T3,Task<TResult>>>
  where T0 : unmanaged
  where T1 : unmanaged
  where T2 : unmanaged
  where T3 : unmanaged
  where TResult : unmanaged
{
  public SyncRef<INodeValueOutput<T0>> Arg0;
  public SyncRef<INodeValueOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  public SyncRef<INodeValueOutput<T3>> Arg3;
  // Output slot 0 past the base outputs and sync member 9.
  public NodeValueOutput<TResult> Result;

  public override Type NodeType => typeof (Nodes.AsyncValueFunctionProxy_0000<T0,T1,T2,T3,TResult>);

  public Nodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  // Same single-creation rule: it throws if a node is already held.
  public override N Instantiate<N>()
  {
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    Nodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, TResult> functionProxy = new Nodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, TResult>();
    this.TypedNodeInstance = functionProxy;
    return functionProxy as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    if (node is Nodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, TResult> functionProxy)
      this.TypedNodeInstance = functionProxy;
    else
      throw new ArgumentException("Node instance is not of type " + typeof (Nodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, TResult>)?.ToString());
  }

  // Clearing allows a later Instantiate to succeed.
  public override void ClearInstance()
  {
    this.TypedNodeInstance = (Nodes.AsyncValueFunctionProxy_0000<T0, T1, T2, T3, TResult>) null;
  }

  // Four argument inputs are added to the base count.
  public override int NodeInputCount => base.NodeInputCount + 4;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    // Local 0 to 3 give Arg0 to Arg3; local 6 misses, becomes 2 and returns null.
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
      default:
        index -= 4;
        return (ISyncRef) null;
    }
  }

  protected override INodeOutput GetOutputInternal(ref int index)
  {
    INodeOutput outputInternal = base.GetOutputInternal(ref index);
    if (outputInternal != null)
      return outputInternal;
    if (index == 0)
      return (INodeOutput) this.Result;
    --index;
    return (INodeOutput) null;
  }

  public override string NodeName => "Async Function Proxy";

  public AsyncValueFunctionProxy_0000()
  {
  }

  // Builds the four links and then Result, in the order GetSyncMember numbers them.
  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
    this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
    this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
    this.Arg3 = new SyncRef<INodeValueOutput<T3>>();
    this.Result = new NodeValueOutput<TResult>();
  }

  // Slots 5 to 8 hold Arg0 to Arg3 and slot 9 holds Result, so valid indices run from 0 to 9 and
  // index 10 throws.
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
        return this.Result;
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  // Factory using the parameterless constructor.
  public static AsyncValueFunctionProxy_0000<T0, T1, T2, T3, TResult> __New() => 
  new AsyncValueFunctionProxy_0000<T0, T1, T2, T3, TResult>();
}
}
