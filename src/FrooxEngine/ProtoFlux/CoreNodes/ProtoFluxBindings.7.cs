/*
 * Binds four variants of an eight-argument asynchronous function proxy node into the synchronized
 * data model. Each variant is a component holding eight input references, one value result output
 * and at most one attached node instance. A generic argument constrained to unmanaged is wired
 * through an INodeValueOutput reference, and an unconstrained one through an INodeObjectOutput
 * reference. T3 to T6 and TResult are value-typed in all four variants, T7 is object-typed in all
 * four, and the variants differ only in T0, T1 and T2. A node is attached by Instantiate or
 * AssociateInstanceInternal and detached by ClearInstance; port lookups resolve the base class's
 * indices before the local ones, and InitializeSyncMembers must run before any Arg field or Result
 * is non-null.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
  /// <summary>
  /// In this variant T2 to T6 are unmanaged and read from value outputs, while T0, T1 and T7 have
  /// no unmanaged constraint and are read from object outputs.
  /// </summary>
  [global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.UnmanagedWithEnum)]
  [global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
  public class AsyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
  {
    // Each ArgN is a synchronized reference to the upstream output that supplies argument N of the
    // wrapped Func. Its type lets it hold only an output of the matching kind, here
    // INodeObjectOutput<T0>.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    // Arg2 is the first value-output reference in this variant, following from the unmanaged
    // constraint on T2.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    // The only output this class adds, a value output for TResult; it answers local output index 0
    // and is slot 13 in GetSyncMember.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    // Names the runtime node class this component binds: the same-named type in the
    // FrooxEngine.ProtoFlux.CoreNodes namespace, closed over the same nine type arguments.
    public override global::System.Type NodeType
    {
      get
      {
        return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
      }
    }
    // Set by Instantiate or AssociateInstanceInternal and reset by ClearInstance; while it is
    // non-null, a further Instantiate call throws.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    // Returns the same object as TypedNodeInstance through the untyped INode interface, so it is
    // null whenever no node is attached.
    public override global::ProtoFlux.Core.INode NodeInstance
    {
      get
      {
        return TypedNodeInstance;
      }
    }
    // Creates and records a fresh node, throwing InvalidOperationException if one is already
    // attached, so ClearInstance must come first to replace it. The return goes through an as
    // cast: if N is a type the node cannot be cast to, the caller gets null even though the node
    // is already stored in TypedNodeInstance.
    public override N Instantiate<N>()
    {
      if (TypedNodeInstance != null)
      {
        throw new global::System.InvalidOperationException("Node has already been instantiated");
      }
      global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> value = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
      TypedNodeInstance = value;
      global::ProtoFlux.Core.INode node = value;
      return node as N;
    }
    // Accepts an existing node only if it is this node class or derives from it. Any other node,
    // and null, falls through to the ArgumentException and leaves TypedNodeInstance unchanged.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
      global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
      if (asyncValueFunctionProxy_ != null)
      {
        TypedNodeInstance = asyncValueFunctionProxy_;
        return;
      }
      throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    // Detaches the node without touching the Arg references or Result, which lets Instantiate
    // succeed again afterwards.
    public override void ClearInstance()
    {
      TypedNodeInstance = null;
    }
    // Adds the eight Arg inputs to the base count; the added number equals the eight local cases
    // that GetInputInternal resolves.
    public override int NodeInputCount
    {
      get
      {
        return base.NodeInputCount + 8;
      }
    }
    // Adds the single Result output to the base count, matching the one local index that
    // GetOutputInternal serves.
    public override int NodeOutputCount
    {
      get
      {
        return base.NodeOutputCount + 1;
      }
    }
    // The base class gets the shared by-ref index first; only when it returns null is the index
    // left behind treated as local, with 0 to 7 mapping to Arg0 to Arg7. For example, a leftover
    // index of 3 returns Arg3, while 10 returns null and leaves index at 2 for any further layer
    // that continues counting.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
      global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
      {
        return inputInternal;
      }
      switch (index)
      {
        case 0:
          return this.Arg0;
        case 1:
          return this.Arg1;
        case 2:
          return this.Arg2;
        case 3:
          return this.Arg3;
        case 4:
          return this.Arg4;
        case 5:
          return this.Arg5;
        case 6:
          return this.Arg6;
        case 7:
          return this.Arg7;
        default:
          // Removing this class's eight inputs before reporting no match keeps the index relative,
          // so a caller continuing the search does not recount these ports.
          index -= 8;
          break;
      }
      return null;
    }
    // Same scheme as the inputs with one local port: a leftover index of 0 returns Result, and any
    // other index is reduced by one, so 4 comes back null with index set to 3.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
      global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
      if (outputInternal != null)
      {
        return outputInternal;
      }
      if (index == 0)
      {
        return this.Result;
      }
      index--;
      return null;
    }
    // Display name shared by all four variants, so it does not tell their argument layouts apart.
    public override string NodeName
    {
      get
      {
        return "Async Function Proxy";
      }
    }
    // The base members are created first, then one new SyncRef per argument and the Result output;
    // before this runs, every Arg field and Result is null.
    protected override void InitializeSyncMembers()
    {
      base.InitializeSyncMembers();
      this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
      this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
      this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
      this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
      this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
      this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
      this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
      this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
      this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }
    // Flattens inherited and local members into fixed slots: 0 to 4 are persistent, updateOrder,
    // EnabledField, Next and Method; argument N sits at 5 plus N, so Arg3 is slot 8; Result is 13.
    // Any other index, negative ones included, throws ArgumentOutOfRangeException, and reordering
    // the cases changes which member each index resolves to.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
    // Static factory returning a new binding through the parameterless constructor; it neither
    // creates nor attaches a node.
    public static AsyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
      return new AsyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
  }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
  /// <summary>
  /// In this variant T0, T1 and T3 to T6 are unmanaged and read from value outputs, while T2 and T7
  /// are read from object outputs; the lifecycle and index layout match the other variants.
  /// </summary>
  [global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.UnmanagedWithEnum)]
  [global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
  public class AsyncValueFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
  {
    // Arg0 and Arg1 take value outputs here because T0 and T1 carry the unmanaged constraint in
    // this variant.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    // Arg2 is the only object-output reference among the first three arguments here, since T2 has
    // no unmanaged constraint.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    // Value output for TResult, the single local output at index 0.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    public override global::System.Type NodeType
    {
      get
      {
        return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
      }
    }
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance
    {
      get
      {
        return TypedNodeInstance;
      }
    }
    // Throws if a node is already attached; otherwise creates one, stores it, and returns it
    // through an as cast, which yields null for an incompatible N.
    public override N Instantiate<N>()
    {
      if (TypedNodeInstance != null)
      {
        throw new global::System.InvalidOperationException("Node has already been instantiated");
      }
      global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult> value = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
      TypedNodeInstance = value;
      global::ProtoFlux.Core.INode node = value;
      return node as N;
    }
    // A node of any other class, or null, raises ArgumentException; the previously attached node,
    // if any, stays in place.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
      global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
      if (asyncValueFunctionProxy_ != null)
      {
        TypedNodeInstance = asyncValueFunctionProxy_;
        return;
      }
      throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    // Clearing only drops the node reference, so the Arg connections survive and a new node can be
    // created later.
    public override void ClearInstance()
    {
      TypedNodeInstance = null;
    }
    public override int NodeInputCount
    {
      get
      {
        return base.NodeInputCount + 8;
      }
    }
    public override int NodeOutputCount
    {
      get
      {
        return base.NodeOutputCount + 1;
      }
    }
    // Base inputs resolve first; a leftover index from 0 to 7 picks the matching Arg, and anything
    // larger is reduced by 8 and reported as no match, so 8 becomes 0.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
      global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
      {
        return inputInternal;
      }
      switch (index)
      {
        case 0:
          return this.Arg0;
        case 1:
          return this.Arg1;
        case 2:
          return this.Arg2;
        case 3:
          return this.Arg3;
        case 4:
          return this.Arg4;
        case 5:
          return this.Arg5;
        case 6:
          return this.Arg6;
        case 7:
          return this.Arg7;
        default:
          index -= 8;
          break;
      }
      return null;
    }
    // A leftover index of 0 yields Result; otherwise the index drops by one, so 1 returns null
    // with index set to 0.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
      global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
      if (outputInternal != null)
      {
        return outputInternal;
      }
      if (index == 0)
      {
        return this.Result;
      }
      index--;
      return null;
    }
    public override string NodeName
    {
      get
      {
        return "Async Function Proxy";
      }
    }
    // After the base call, Arg0 and Arg1 are built as value-output references and Arg2 as an
    // object-output reference, mirroring the field declarations.
    protected override void InitializeSyncMembers()
    {
      base.InitializeSyncMembers();
      this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
      this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
      this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
      this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
      this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
      this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
      this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
      this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
      this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }
    // The value-versus-object split does not move any slot: Arg2 is still 7 and Result still 13,
    // the same as in every variant.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
    // Factory for a new, unattached binding of this variant.
    public static AsyncValueFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
      return new AsyncValueFunctionProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
  }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
  /// <summary>
  /// In this variant T1 and T3 to T6 are unmanaged and use value outputs, while T0, T2 and T7 use
  /// object outputs.
  /// </summary>
  [global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.UnmanagedWithEnum)]
  [global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
  public class AsyncValueFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
    where T1 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
  {
    // Arg0 reads from an object output since T0 is unconstrained in this variant.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    // Arg1 reads from a value output since T1 is unmanaged here.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    // Value output for TResult, answering local output index 0.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    public override global::System.Type NodeType
    {
      get
      {
        return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
      }
    }
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance
    {
      get
      {
        return TypedNodeInstance;
      }
    }
    // Only one node can be attached at a time; the check on TypedNodeInstance throws before any
    // new node is created, so a failed call leaves the existing node in place.
    public override N Instantiate<N>()
    {
      if (TypedNodeInstance != null)
      {
        throw new global::System.InvalidOperationException("Node has already been instantiated");
      }
      global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult> value = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
      TypedNodeInstance = value;
      global::ProtoFlux.Core.INode node = value;
      return node as N;
    }
    // The as cast accepts this node class and its subclasses; anything else, null included, ends
    // in ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
      global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
      if (asyncValueFunctionProxy_ != null)
      {
        TypedNodeInstance = asyncValueFunctionProxy_;
        return;
      }
      throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    // Resetting the reference re-enables Instantiate; the Arg references and Result keep their
    // values.
    public override void ClearInstance()
    {
      TypedNodeInstance = null;
    }
    public override int NodeInputCount
    {
      get
      {
        return base.NodeInputCount + 8;
      }
    }
    public override int NodeOutputCount
    {
      get
      {
        return base.NodeOutputCount + 1;
      }
    }
    // Base first, then local indices 0 to 7; a leftover of 9 returns null and leaves index at 1.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
      global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
      {
        return inputInternal;
      }
      switch (index)
      {
        case 0:
          return this.Arg0;
        case 1:
          return this.Arg1;
        case 2:
          return this.Arg2;
        case 3:
          return this.Arg3;
        case 4:
          return this.Arg4;
        case 5:
          return this.Arg5;
        case 6:
          return this.Arg6;
        case 7:
          return this.Arg7;
        default:
          index -= 8;
          break;
      }
      return null;
    }
    // Local index 0 is Result; any other leftover is decremented before returning null.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
      global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
      if (outputInternal != null)
      {
        return outputInternal;
      }
      if (index == 0)
      {
        return this.Result;
      }
      index--;
      return null;
    }
    public override string NodeName
    {
      get
      {
        return "Async Function Proxy";
      }
    }
    // The Arg0 and Arg2 references are created for object outputs and Arg1 for a value output,
    // following which of T0 to T2 are unmanaged.
    protected override void InitializeSyncMembers()
    {
      base.InitializeSyncMembers();
      this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
      this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
      this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
      this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
      this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
      this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
      this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
      this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
      this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }
    // Same 14-slot layout as the other variants: Method at 4, Arg0 at 5, Arg7 at 12, Result at 13,
    // and ArgumentOutOfRangeException outside that range.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
    // Factory for a new, unattached binding of this variant.
    public static AsyncValueFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
      return new AsyncValueFunctionProxy_0085<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
  }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
  /// <summary>
  /// In this variant T0 and T3 to T6 are unmanaged and use value outputs, while T1, T2 and T7 use
  /// object outputs, the reverse of the previous variant for the first two arguments.
  /// </summary>
  [global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.UnmanagedWithEnum)]
  [global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
  public class AsyncValueFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
  {
    // Arg0 reads from a value output since T0 carries the unmanaged constraint here.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    // Arg1 reads from an object output since T1 is unconstrained in this variant.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    // Value output for TResult, the single local output.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    public override global::System.Type NodeType
    {
      get
      {
        return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
      }
    }
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance
    {
      get
      {
        return TypedNodeInstance;
      }
    }
    // Throws InvalidOperationException when a node is already attached; otherwise the new node is
    // stored before the cast to N, so a null return still leaves it attached.
    public override N Instantiate<N>()
    {
      if (TypedNodeInstance != null)
      {
        throw new global::System.InvalidOperationException("Node has already been instantiated");
      }
      global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult> value = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
      TypedNodeInstance = value;
      global::ProtoFlux.Core.INode node = value;
      return node as N;
    }
    // Adopts a node created elsewhere if it is this class or a subclass; otherwise
    // ArgumentException is thrown and nothing changes.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
      global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
      if (asyncValueFunctionProxy_ != null)
      {
        TypedNodeInstance = asyncValueFunctionProxy_;
        return;
      }
      throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    // Drops the node reference only; connections held by the Arg fields remain.
    public override void ClearInstance()
    {
      TypedNodeInstance = null;
    }
    public override int NodeInputCount
    {
      get
      {
        return base.NodeInputCount + 8;
      }
    }
    public override int NodeOutputCount
    {
      get
      {
        return base.NodeOutputCount + 1;
      }
    }
    // After the base class takes its share, a leftover index of 7 returns Arg7, the last local
    // input; larger leftovers are reduced by 8 and reported as no match.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
      global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
      {
        return inputInternal;
      }
      switch (index)
      {
        case 0:
          return this.Arg0;
        case 1:
          return this.Arg1;
        case 2:
          return this.Arg2;
        case 3:
          return this.Arg3;
        case 4:
          return this.Arg4;
        case 5:
          return this.Arg5;
        case 6:
          return this.Arg6;
        case 7:
          return this.Arg7;
        default:
          index -= 8;
          break;
      }
      return null;
    }
    // Index 0 returns Result; any larger leftover is reduced by one so the search can continue
    // past this class.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
      global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
      if (outputInternal != null)
      {
        return outputInternal;
      }
      if (index == 0)
      {
        return this.Result;
      }
      index--;
      return null;
    }
    public override string NodeName
    {
      get
      {
        return "Async Function Proxy";
      }
    }
    // Arg0 is built as a value-output reference and Arg1 and Arg2 as object-output references,
    // after the base members exist.
    protected override void InitializeSyncMembers()
    {
      base.InitializeSyncMembers();
      this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
      this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
      this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
      this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
      this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
      this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
      this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
      this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
      this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }
    // Slot numbers are independent of the argument kinds: 0 to 4 are the inherited members, 5 to
    // 12 are Arg0 to Arg7, 13 is Result, and anything else throws.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
    // Factory for a new, unattached binding of this variant.
    public static AsyncValueFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
      return new AsyncValueFunctionProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
  }
}
