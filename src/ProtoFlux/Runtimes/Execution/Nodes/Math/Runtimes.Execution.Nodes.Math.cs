/*
 * Engine-side wrapper nodes, each holding typed input references and paired with one runtime node
 * object of the same class name from the ProtoFlux.Runtimes.Execution.Nodes.Math namespace. Every
 * wrapper exposes its synchronized members through a fixed index table: the three inherited
 * members come first and its own inputs follow. It reports those inputs to the base class by
 * extending NodeInputCount and GetInputInternal. A runtime instance is either created by
 * Instantiate or attached by AssociateInstanceInternal, kept in TypedNodeInstance, and dropped by
 * ClearInstance, which must run before Instantiate can succeed again. The Avg wrappers take two
 * inputs of their output's vector type, and the CeilToInt wrappers take one floating-point input
 * and output an integer type of the same component count.
 */
using Elements.Core;
using Elements.Data;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;


#nullable enable
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
  /// <summary>
  /// Wrapper with two float3 inputs, A and B, and a float3 output; its Grouping string is shared
  /// with Avg_Float4, so both carry the same group key.
  /// </summary>
  [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
  [Grouping("Core.Math.Avg")]
  public class Avg_Float3 : ValueFunctionNode<ExecutionContext, float3>
  {
    // Reference to the output feeding the first input; it stays null until InitializeSyncMembers
    // runs, so the other members assume that call has already happened.
    public SyncRef<INodeValueOutput<float3>> A;
    // Second input, created right after A so that A keeps the lower sync index and the lower input
    // index.
    public SyncRef<INodeValueOutput<float3>> B;

    protected override void InitializeSyncMembers()
    {
      // Base members are set up first, so the inherited entries at sync indices 0 to 2 exist
      // before the inputs are added.
      base.InitializeSyncMembers();
      this.A = new SyncRef<INodeValueOutput<float3>>();
      this.B = new SyncRef<INodeValueOutput<float3>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
      // Maps a flat index to a member: 0 to 2 are the inherited persistent, updateOrder and
      // EnabledField members, 3 is A and 4 is B, five in all; reordering these cases changes which
      // member each index resolves to.
      switch (index)
      {
        case 0:
          return this.persistent;
        case 1:
          return this.updateOrder;
        case 2:
          return this.EnabledField;
        case 3:
          return this.A;
        case 4:
          return this.B;
        default:
          // Negative indices and anything from 5 up land here, including the index just past the
          // last member.
          throw new ArgumentOutOfRangeException();
      }
    }

    // Names the runtime class this wrapper pairs with, which is the same-named class in the
    // ProtoFlux.Runtimes.Execution.Nodes.Math namespace, not this wrapper.
    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float3);

    // The paired runtime node; it is null before Instantiate or association and after
    // ClearInstance, and can only be set from inside this class.
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float3 TypedNodeInstance { get; private set; }

    // Untyped view of TypedNodeInstance, so it is null in exactly the same cases.
    public override INode NodeInstance => this.TypedNodeInstance;

    // Builds and stores a new runtime node, then casts it to the requested N; because of the as
    // operator, an N the node cannot convert to yields null even though the instance is still
    // stored.
    public override N Instantiate<N>()
    {
      // Refuses to replace a live instance; a second call keeps throwing until ClearInstance sets
      // the property back to null.
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float3 avgFloat3 = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float3();
      this.TypedNodeInstance = avgFloat3;
      return avgFloat3 as N;
    }

    // Attaches a runtime node built elsewhere; unlike Instantiate it does not check for an
    // existing instance and simply overwrites it.
    protected override void AssociateInstanceInternal(INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float3 avgFloat3)
      {
        this.TypedNodeInstance = avgFloat3;
      }
      else
      {
        // The exception message names the expected runtime class, so a node of any other class
        // produces a message ending in the full name of the Avg_Float3 runtime type.
        Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float3);
        throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount
    {
      // Adds this class's two inputs to the base count; if the base reports k inputs, valid input
      // indices run from 0 to k+1.
      get => base.NodeInputCount + 2;
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
      // The base gets the first chance to claim the index; only when it returns null is the index,
      // as it now stands, read as local to this class, so 0 gives A and 1 gives B.
      ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
        return inputInternal;
      switch (index)
      {
        case 0:
          return (ISyncRef) this.A;
        case 1:
          return (ISyncRef) this.B;
        default:
          // Consumes both local slots before returning null, so the caller's ref value shows how
          // far past the last input it was; a local index of 3 leaves 1.
          index -= 2;
          return (ISyncRef) null;
      }
    }

    // Display name only; the float4 variant reports the same string, so the name alone does not
    // show the vector width.
    public override string NodeName => "Avg";

    // Parameterless static factory returning a new wrapper whose inputs are not created until
    // InitializeSyncMembers runs.
    public static Avg_Float3 __New() => new Avg_Float3();
  }

  /// <summary>
  /// Same layout as Avg_Float3, with float4 for both inputs and the output, so sync indices 3 and 4
  /// again hold A and B.
  /// </summary>
  [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
  [Grouping("Core.Math.Avg")]
  public class Avg_Float4 : ValueFunctionNode<ExecutionContext, float4>
  {
    public SyncRef<INodeValueOutput<float4>> A;
    public SyncRef<INodeValueOutput<float4>> B;

    protected override void InitializeSyncMembers()
    {
      // Keeps the base-first order, so A and B are appended after the inherited members.
      base.InitializeSyncMembers();
      this.A = new SyncRef<INodeValueOutput<float4>>();
      this.B = new SyncRef<INodeValueOutput<float4>>();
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
          return this.A;
        case 4:
          return this.B;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    // Pairs with the float4 runtime class; handing this wrapper a float3 runtime node makes
    // AssociateInstanceInternal throw.
    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float4 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
      // Same single-instantiation rule: a stored instance must be cleared before another can be
      // created.
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float4 avgFloat4 = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float4();
      this.TypedNodeInstance = avgFloat4;
      return avgFloat4 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float4 avgFloat4)
      {
        this.TypedNodeInstance = avgFloat4;
      }
      else
      {
        Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float4);
        throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
      }
    }

    // Resetting to null is what re-enables Instantiate; the wrapper's input references are left as
    // they are.
    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount
    {
      // Two inputs again, so a base count of k puts the highest valid input index at k+1.
      get => base.NodeInputCount + 2;
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
      ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
        return inputInternal;
      switch (index)
      {
        case 0:
          return (ISyncRef) this.A;
        case 1:
          return (ISyncRef) this.B;
        default:
          // Local indices of 2 and above drop by two, so 2 becomes 0, before null is returned.
          index -= 2;
          return (ISyncRef) null;
      }
    }

    public override string NodeName => "Avg";

    public static Avg_Float4 __New() => new Avg_Float4();
  }

  /// <summary>
  /// Single-input wrapper that reads a double and outputs an int; the FeatureUpgradeReplacement
  /// attribute ties it to LegacyCeilToInt_Double with the arguments NetCore and 0, and each later
  /// CeilToInt wrapper names its own Legacy type the same way.
  /// </summary>
  [FeatureUpgradeReplacement("NetCore", 0, typeof (LegacyCeilToInt_Double))]
  [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
  [Grouping("Core.Math.CeilToInt")]
  public class CeilToInt_Double : ValueFunctionNode<ExecutionContext, int>
  {
    // The only input; inside the generic Instantiate<N> method the bare name N means the type
    // parameter, so this.N is needed there to reach this field.
    public SyncRef<INodeValueOutput<double>> N;

    protected override void InitializeSyncMembers()
    {
      base.InitializeSyncMembers();
      this.N = new SyncRef<INodeValueOutput<double>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
      // Four members: the inherited three at 0 to 2 and N at 3, so index 4, valid in the Avg
      // wrappers, already throws here.
      switch (index)
      {
        case 0:
          return this.persistent;
        case 1:
          return this.updateOrder;
        case 2:
          return this.EnabledField;
        case 3:
          return this.N;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double TypedNodeInstance { get; private set; }

    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double ceilToIntDouble = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double();
      this.TypedNodeInstance = ceilToIntDouble;
      return ceilToIntDouble as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double ceilToIntDouble)
      {
        this.TypedNodeInstance = ceilToIntDouble;
      }
      else
      {
        Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double);
        throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount
    {
      // Adds one input to the base count, so a base count of k makes k the only index that reaches
      // N.
      get => base.NodeInputCount + 1;
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
      ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
        return inputInternal;
      // With a single input the switch is a plain test: local 0 is N, and anything else is
      // decremented once, so a local 2 comes back as 1 with null.
      if (index == 0)
        return (ISyncRef) this.N;
      --index;
      return (ISyncRef) null;
    }

    // Every CeilToInt wrapper shares this name whatever its input type.
    public override string NodeName => "CeilToInt";

    public static CeilToInt_Double __New() => new CeilToInt_Double();
  }

  /// <summary>
  /// Reads a double2 and outputs an int2, keeping the component count of the input in the output.
  /// </summary>
  [FeatureUpgradeReplacement("NetCore", 0, typeof (LegacyCeilToInt_Double2))]
  [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
  [Grouping("Core.Math.CeilToInt")]
  public class CeilToInt_Double2 : ValueFunctionNode<ExecutionContext, int2>
  {
    // Input typed as double2, so it can only reference outputs that produce double2 values.
    public SyncRef<INodeValueOutput<double2>> N;

    protected override void InitializeSyncMembers()
    {
      base.InitializeSyncMembers();
      this.N = new SyncRef<INodeValueOutput<double2>>();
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
          return this.N;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    // The runtime class behind this wrapper shares its name, CeilToInt_Double2.
    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double2 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double2 ceilToIntDouble2 = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double2();
      this.TypedNodeInstance = ceilToIntDouble2;
      return ceilToIntDouble2 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double2 ceilToIntDouble2)
      {
        // Reassociation replaces any earlier instance without the check Instantiate makes.
        this.TypedNodeInstance = ceilToIntDouble2;
      }
      else
      {
        Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double2);
        throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount
    {
      get => base.NodeInputCount + 1;
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
      ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
        return inputInternal;
      if (index == 0)
        return (ISyncRef) this.N;
      // Past N the index is reduced by one, consuming this class's single slot.
      --index;
      return (ISyncRef) null;
    }

    public override string NodeName => "CeilToInt";

    public static CeilToInt_Double2 __New() => new CeilToInt_Double2();
  }

  /// <summary>
  /// double3 input, int3 output; apart from those types it matches CeilToInt_Double2.
  /// </summary>
  [FeatureUpgradeReplacement("NetCore", 0, typeof (LegacyCeilToInt_Double3))]
  [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
  [Grouping("Core.Math.CeilToInt")]
  public class CeilToInt_Double3 : ValueFunctionNode<ExecutionContext, int3>
  {
    public SyncRef<INodeValueOutput<double3>> N;

    protected override void InitializeSyncMembers()
    {
      base.InitializeSyncMembers();
      this.N = new SyncRef<INodeValueOutput<double3>>();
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
          // N sits at sync index 3, right after the inherited members, as in every CeilToInt
          // wrapper here.
          return this.N;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      // The new runtime node is stored before the cast, so TypedNodeInstance is set even when the
      // cast to N yields null.
      global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double3 ceilToIntDouble3 = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double3();
      this.TypedNodeInstance = ceilToIntDouble3;
      return ceilToIntDouble3 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double3 ceilToIntDouble3)
      {
        this.TypedNodeInstance = ceilToIntDouble3;
      }
      else
      {
        Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double3);
        // The message names the double3 runtime class expected here.
        throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
      }
    }

    // Clearing allows a later Instantiate to build a replacement runtime node.
    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount
    {
      get => base.NodeInputCount + 1;
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
      ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
        return inputInternal;
      if (index == 0)
        return (ISyncRef) this.N;
      --index;
      return (ISyncRef) null;
    }

    public override string NodeName => "CeilToInt";

    public static CeilToInt_Double3 __New() => new CeilToInt_Double3();
  }

  /// <summary>
  /// double4 input, int4 output, the widest of the double-based CeilToInt wrappers.
  /// </summary>
  [FeatureUpgradeReplacement("NetCore", 0, typeof (LegacyCeilToInt_Double4))]
  [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
  [Grouping("Core.Math.CeilToInt")]
  public class CeilToInt_Double4 : ValueFunctionNode<ExecutionContext, int4>
  {
    public SyncRef<INodeValueOutput<double4>> N;

    protected override void InitializeSyncMembers()
    {
      base.InitializeSyncMembers();
      this.N = new SyncRef<INodeValueOutput<double4>>();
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
          return this.N;
        default:
          // Indices outside 0 to 3 throw ArgumentOutOfRangeException.
          throw new ArgumentOutOfRangeException();
      }
    }

    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double4 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      // A fresh runtime node is built on each successful call; an existing one is never reused.
      global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double4 ceilToIntDouble4 = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double4();
      this.TypedNodeInstance = ceilToIntDouble4;
      return ceilToIntDouble4 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double4 ceilToIntDouble4)
      {
        this.TypedNodeInstance = ceilToIntDouble4;
      }
      else
      {
        Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Double4);
        throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
      }
    }

    // After this, NodeInstance also reads null until a new instance is created or associated.
    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount
    {
      get => base.NodeInputCount + 1;
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
      ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
        return inputInternal;
      if (index == 0)
        return (ISyncRef) this.N;
      // A local index of 1 leaves 0 after this decrement and returns null.
      --index;
      return (ISyncRef) null;
    }

    public override string NodeName => "CeilToInt";

    public static CeilToInt_Double4 __New() => new CeilToInt_Double4();
  }

  /// <summary>
  /// float input, int output; the single-precision counterpart of CeilToInt_Double.
  /// </summary>
  [FeatureUpgradeReplacement("NetCore", 0, typeof (LegacyCeilToInt_Float))]
  [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
  [Grouping("Core.Math.CeilToInt")]
  public class CeilToInt_Float : ValueFunctionNode<ExecutionContext, int>
  {
    // Input typed as float, so outputs producing double cannot be linked here.
    public SyncRef<INodeValueOutput<float>> N;

    protected override void InitializeSyncMembers()
    {
      base.InitializeSyncMembers();
      this.N = new SyncRef<INodeValueOutput<float>>();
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
          return this.N;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float TypedNodeInstance { get; private set; }

    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      // Creation and storage happen together, so a stored node always matches NodeType.
      global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float ceilToIntFloat = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float();
      this.TypedNodeInstance = ceilToIntFloat;
      return ceilToIntFloat as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float ceilToIntFloat)
      {
        this.TypedNodeInstance = ceilToIntFloat;
      }
      else
      {
        Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float);
        throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
      }
    }

    // Expression-bodied reset; it has no side effects beyond the property.
    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount
    {
      get => base.NodeInputCount + 1;
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
      ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
        return inputInternal;
      if (index == 0)
        return (ISyncRef) this.N;
      // The decrement keeps the ref index meaningful for whoever asked, even when this class owns
      // no matching input.
      --index;
      return (ISyncRef) null;
    }

    public override string NodeName => "CeilToInt";

    public static CeilToInt_Float __New() => new CeilToInt_Float();
  }

  /// <summary>
  /// float2 input, int2 output, in the same group as the other CeilToInt wrappers.
  /// </summary>
  [FeatureUpgradeReplacement("NetCore", 0, typeof (LegacyCeilToInt_Float2))]
  [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
  [Grouping("Core.Math.CeilToInt")]
  public class CeilToInt_Float2 : ValueFunctionNode<ExecutionContext, int2>
  {
    public SyncRef<INodeValueOutput<float2>> N;

    protected override void InitializeSyncMembers()
    {
      base.InitializeSyncMembers();
      this.N = new SyncRef<INodeValueOutput<float2>>();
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
          return this.N;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float2 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      // A second call without ClearInstance throws before this line, so no extra instance is
      // created.
      global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float2 ceilToIntFloat2 = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float2();
      this.TypedNodeInstance = ceilToIntFloat2;
      return ceilToIntFloat2 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float2 ceilToIntFloat2)
      {
        this.TypedNodeInstance = ceilToIntFloat2;
      }
      else
      {
        Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float2);
        throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
      }
    }

    // Needed before Instantiate can run again on this wrapper.
    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount
    {
      get => base.NodeInputCount + 1;
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
      ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
        return inputInternal;
      if (index == 0)
        return (ISyncRef) this.N;
      --index;
      return (ISyncRef) null;
    }

    public override string NodeName => "CeilToInt";

    public static CeilToInt_Float2 __New() => new CeilToInt_Float2();
  }

  /// <summary>
  /// float3 input, int3 output; its member table, input count and name match the other single-input
  /// wrappers.
  /// </summary>
  [FeatureUpgradeReplacement("NetCore", 0, typeof (LegacyCeilToInt_Float3))]
  [Category(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
  [Grouping("Core.Math.CeilToInt")]
  public class CeilToInt_Float3 : ValueFunctionNode<ExecutionContext, int3>
  {
    public SyncRef<INodeValueOutput<float3>> N;

    protected override void InitializeSyncMembers()
    {
      base.InitializeSyncMembers();
      this.N = new SyncRef<INodeValueOutput<float3>>();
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
          return this.N;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      // Builds the float3 runtime node that this wrapper then stores in TypedNodeInstance.
      global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float3 ceilToIntFloat3 = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float3();
      this.TypedNodeInstance = ceilToIntFloat3;
      return ceilToIntFloat3 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float3 ceilToIntFloat3)
      {
        this.TypedNodeInstance = ceilToIntFloat3;
      }
      else
      {
        Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float3);
        throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
      }
    }

    // Releases the paired runtime node so the wrapper can be instantiated or associated afresh.
    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount
    {
      get => base.NodeInputCount + 1;
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
      ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
        return inputInternal;
      if (index == 0)
        return (ISyncRef) this.N;
      // One slot consumed here, so with a base count of k a caller's index of k+1 returns null and
      // leaves a local index of 0.
      --index;
      return (ISyncRef) null;
    }

    public override string NodeName => "CeilToInt";

    // Factory for a new CeilToInt_Float3 wrapper whose input reference is not yet created.
    public static CeilToInt_Float3 __New() => new CeilToInt_Float3();
  }
}
