/*
 * Nine FrooxEngine component classes each wrap one ProtoFlux runtime node named Sign, and they
 * differ only in the value type they carry: double3, double4, float, float2, float3, float4, int,
 * int2 and int3. Every wrapper holds one synced reference N to an upstream output of its own value
 * type. It keeps a typed handle to its runtime node, which it either builds itself through
 * Instantiate or adopts through AssociateInstanceInternal, and it drops that handle through
 * ClearInstance. The engine reaches N in two ways: GetInputInternal counts inputs after those of
 * the base class, while GetSyncMember uses fixed slots in which N is slot 3. InitializeSyncMembers
 * must run before N is read, because the field stays null until then.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// The grouping key Core.Math.Sign and the category path are identical on all nine classes below;
/// only the value type given to the base class differs between them.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Sign")]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math")]
public class Sign_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.double3>
{
    /// <summary>
    /// Exposes the typed handle through the untyped node interface. It reads null until a runtime
    /// node has been created or associated, and again after ClearInstance.
    /// </summary>
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    
    
    /// <summary>
    /// Handle to the runtime node class of the same short name in the ProtoFlux.Runtimes.Execution
    /// namespace, not to this component class. The setter is private, so only Instantiate,
    /// AssociateInstanceInternal and ClearInstance change it.
    /// </summary>
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double3 TypedNodeInstance { get; private set; }
    
    ///<summary>
    /// Input N
    ///</summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.double3>> N;
    
    /// <summary>
    /// Reports the runtime type, the same type that Instantiate constructs and that
    /// AssociateInstanceInternal accepts.
    /// </summary>
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double3); } }
    
    /// <summary>
    /// Builds a fresh runtime node and stores it before returning it. A second call with no
    /// ClearInstance in between throws InvalidOperationException. The type parameter N shadows the
    /// input field of the same name inside this method. Because the return uses as, a caller that
    /// asks for a type the node cannot be viewed as gets null, while the handle is still stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double3();
        TypedNodeInstance = node;
        return node as N;
    }
    
    /// <summary>
    /// Adopts a runtime node that was created elsewhere. A node of another type fails the cast, and
    /// so does null, and both cases throw ArgumentException. Unlike Instantiate, this method does
    /// not check for an existing handle and simply overwrites it.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double3;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double3)?.ToString());
    }
    
    /// <summary>
    /// Forgets the runtime node, which lets Instantiate succeed again. The N reference and whatever
    /// it points at are left as they are.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    /// <summary>
    /// Adds exactly one input, N, to whatever count the base class reports. With a base count of 0,
    /// for example, the total is 1.
    /// </summary>
    public override int NodeInputCount { get { return base.NodeInputCount + 1; } }
    
    public override string NodeName { get { return "Sign"; } }
    
    /// <summary>
    /// Looks up an input through a shared counter. The base call gets first pick, and when it
    /// returns null, the value left in index is counted from this class's own inputs. A value of 0
    /// selects N. Any other value has one subtracted for N and the method returns null, so a caller
    /// can keep counting further. Example: the base returns null with index at 2, index leaves as 1
    /// and the result is null.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var __result = base.GetInputInternal(ref index);
        if (__result != null)
            return __result;
        if (index == 0)
            return N;
        index -= 1;
        return null;
    }
    
    public Sign_Double3()
    {
    }
    
    /// <summary>
    /// Sets up the base members first and then gives N a new, empty reference. Until this method
    /// runs, N is null, and GetSyncMember(3) returns null as well.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.double3>>();
    }
    
    /// <summary>
    /// Fixed slot table: the three inherited members take slots 0 to 2 and N takes slot 3. Any
    /// other index, including a negative one, throws ArgumentOutOfRangeException.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return N;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    /// <summary>
    /// Static factory that only calls the parameterless constructor. The result has no runtime node
    /// until Instantiate or AssociateInstanceInternal is called on it.
    /// </summary>
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double3 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double3();
    }
}


/// <summary>
/// Same shape as the double3 variant, but it carries double4 values.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Sign")]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math")]
public class Sign_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.double4>
{
    /// <summary>
    /// Returns null while no node is bound, so callers that use this property must be ready for a
    /// missing instance.
    /// </summary>
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    
    
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double4 TypedNodeInstance { get; private set; }
    
    ///<summary>
    /// Input N
    ///</summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.double4>> N;
    
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double4); } }
    
    /// <summary>
    /// Stores the new node before the cast in the return, so the handle is set even when the
    /// returned value is null. Example: called twice in a row, the second call throws, and the node
    /// from the first call stays bound.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double4();
        TypedNodeInstance = node;
        return node as N;
    }
    
    /// <summary>
    /// Takes the runtime node, not this component. Passing another Sign_Double4 component from the
    /// FrooxEngine namespace fails the cast and throws.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double4;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double4)?.ToString());
    }
    
    /// <summary>
    /// After this call NodeInstance reads null until a node is bound again.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    public override int NodeInputCount { get { return base.NodeInputCount + 1; } }
    
    public override string NodeName { get { return "Sign"; } }
    
    /// <summary>
    /// Example: if the base yields null with index at 0, N is returned and index is not
    /// decremented; only a miss subtracts one.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var __result = base.GetInputInternal(ref index);
        if (__result != null)
            return __result;
        if (index == 0)
            return N;
        index -= 1;
        return null;
    }
    
    public Sign_Double4()
    {
    }
    
    /// <summary>
    /// N must exist before GetInputInternal or GetSyncMember hands it out, and this method is where
    /// it is created.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.double4>>();
    }
    
    /// <summary>
    /// The numbering here is independent of GetInputInternal: N is always slot 3 here, whatever
    /// input position it has there.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return N;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double4 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Double4();
    }
}


/// <summary>
/// Scalar variant: the value type is the plain C# float, not a vector type from Elements.Core.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Sign")]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math")]
public class Sign_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    
    
    /// <summary>
    /// The runtime node type named here sits in a different namespace from this component, even
    /// though the short name matches.
    /// </summary>
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float TypedNodeInstance { get; private set; }
    
    ///<summary>
    /// Input N
    ///</summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<float>> N;
    
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float); } }
    
    /// <summary>
    /// The guard compares only against null, so a handle set by AssociateInstanceInternal also
    /// blocks this method until ClearInstance runs.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float();
        TypedNodeInstance = node;
        return node as N;
    }
    
    /// <summary>
    /// Uses as followed by a null test, so this single check rejects both a null argument and a
    /// node of a different type.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float)?.ToString());
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    public override int NodeInputCount { get { return base.NodeInputCount + 1; } }
    
    public override string NodeName { get { return "Sign"; } }
    
    /// <summary>
    /// The base call receives index by reference and can lower it, which is why the remaining value
    /// is tested only after that call returns.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var __result = base.GetInputInternal(ref index);
        if (__result != null)
            return __result;
        if (index == 0)
            return N;
        index -= 1;
        return null;
    }
    
    public Sign_Float()
    {
    }
    
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
    }
    
    /// <summary>
    /// Example: index 2 returns EnabledField and index 4 throws; index 3 returns the float input
    /// reference.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return N;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float();
    }
}


/// <summary>
/// Two-component float variant; its input and value type are float2.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Sign")]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math")]
public class Sign_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float2>
{
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    
    
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float2 TypedNodeInstance { get; private set; }
    
    ///<summary>
    /// Input N
    ///</summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.float2>> N;
    
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float2); } }
    
    /// <summary>
    /// Calling ClearInstance first is the only way to run this a second time without an exception.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float2();
        TypedNodeInstance = node;
        return node as N;
    }
    
    /// <summary>
    /// A successful call returns right after storing the handle, so the exception line is reached
    /// only when the cast fails.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float2;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float2)?.ToString());
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    public override int NodeInputCount { get { return base.NodeInputCount + 1; } }
    
    public override string NodeName { get { return "Sign"; } }
    
    /// <summary>
    /// Example: a caller whose remaining index is 5 after the base class gets null back and sees
    /// index 4, which it can carry into any further counting.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var __result = base.GetInputInternal(ref index);
        if (__result != null)
            return __result;
        if (index == 0)
            return N;
        index -= 1;
        return null;
    }
    
    public Sign_Float2()
    {
    }
    
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.float2>>();
    }
    
    /// <summary>
    /// Slot order is fixed by the switch, so a new sync member needs its own case and must not
    /// shift N away from slot 3 without matching changes elsewhere.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return N;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float2 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float2();
    }
}


/// <summary>
/// Three-component float variant; only the value type float3 sets it apart from the other classes
/// here.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Sign")]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math")]
public class Sign_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float3>
{
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    
    
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float3 TypedNodeInstance { get; private set; }
    
    ///<summary>
    /// Input N
    ///</summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.float3>> N;
    
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float3); } }
    
    /// <summary>
    /// Returns the node already created, not a copy, so the caller and TypedNodeInstance refer to
    /// the same object.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float3();
        TypedNodeInstance = node;
        return node as N;
    }
    
    /// <summary>
    /// Overwrites any handle that is already bound, so calling it on a component that has already
    /// instantiated replaces the earlier runtime node reference.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float3;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float3)?.ToString());
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    public override int NodeInputCount { get { return base.NodeInputCount + 1; } }
    
    public override string NodeName { get { return "Sign"; } }
    
    /// <summary>
    /// If the base class finds a match, its result is returned at once and N is never considered
    /// for that index.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var __result = base.GetInputInternal(ref index);
        if (__result != null)
            return __result;
        if (index == 0)
            return N;
        index -= 1;
        return null;
    }
    
    public Sign_Float3()
    {
    }
    
    /// <summary>
    /// The base call comes first so that inherited members are ready before N is added.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.float3>>();
    }
    
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return N;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float3 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float3();
    }
}


/// <summary>
/// Four-component float variant, using float4 for both the input and the value type parameter.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Sign")]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math")]
public class Sign_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float4>
{
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    
    
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float4 TypedNodeInstance { get; private set; }
    
    ///<summary>
    /// Input N
    ///</summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.float4>> N;
    
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float4); } }
    
    /// <summary>
    /// Fails fast, before any allocation, when a node is already bound.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float4();
        TypedNodeInstance = node;
        return node as N;
    }
    
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float4;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float4)?.ToString());
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    public override int NodeInputCount { get { return base.NodeInputCount + 1; } }
    
    public override string NodeName { get { return "Sign"; } }
    
    /// <summary>
    /// The single decrement mirrors the single extra input added by NodeInputCount, so the two must
    /// change together if another input is added.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var __result = base.GetInputInternal(ref index);
        if (__result != null)
            return __result;
        if (index == 0)
            return N;
        index -= 1;
        return null;
    }
    
    public Sign_Float4()
    {
    }
    
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.float4>>();
    }
    
    /// <summary>
    /// The members at slots 0 to 2 are inherited fields and are returned as they are; only slot 3
    /// belongs to this class.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return N;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float4 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Float4();
    }
}


/// <summary>
/// Integer scalar variant; the value type is the plain C# int.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Sign")]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math")]
public class Sign_Int : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int>
{
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    
    
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int TypedNodeInstance { get; private set; }
    
    ///<summary>
    /// Input N
    ///</summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<int>> N;
    
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int); } }
    
    /// <summary>
    /// The created node is exactly the runtime Sign_Int type, so the later cast in the return
    /// succeeds whenever N is that type, one of its base types or an interface it implements.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int();
        TypedNodeInstance = node;
        return node as N;
    }
    
    /// <summary>
    /// The error text names the expected runtime type, so a mismatch can be traced to the node that
    /// was passed in.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int)?.ToString());
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    public override int NodeInputCount { get { return base.NodeInputCount + 1; } }
    
    public override string NodeName { get { return "Sign"; } }
    
    /// <summary>
    /// Example: the base returns null and leaves index at 0, so the int input N is returned.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var __result = base.GetInputInternal(ref index);
        if (__result != null)
            return __result;
        if (index == 0)
            return N;
        index -= 1;
        return null;
    }
    
    public Sign_Int()
    {
    }
    
    /// <summary>
    /// Replaces N with a new empty reference each time it runs, so any link N held before would be
    /// lost by calling it again.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
    }
    
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return N;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    /// <summary>
    /// Gives a new component with N still null until InitializeSyncMembers runs, as the constructor
    /// body is empty.
    /// </summary>
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int();
    }
}


/// <summary>
/// Two-component integer variant, carrying int2 values.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Sign")]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math")]
public class Sign_Int2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.int2>
{
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    
    
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int2 TypedNodeInstance { get; private set; }
    
    ///<summary>
    /// Input N
    ///</summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.int2>> N;
    
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int2); } }
    
    /// <summary>
    /// The check, the construction and the store follow one after another with no locking, so this
    /// method assumes calls are not made concurrently.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int2();
        TypedNodeInstance = node;
        return node as N;
    }
    
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int2;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int2)?.ToString());
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    public override int NodeInputCount { get { return base.NodeInputCount + 1; } }
    
    public override string NodeName { get { return "Sign"; } }
    
    /// <summary>
    /// Returns N for the first index left over after the base class and null beyond it, so this
    /// class answers at most one position.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var __result = base.GetInputInternal(ref index);
        if (__result != null)
            return __result;
        if (index == 0)
            return N;
        index -= 1;
        return null;
    }
    
    public Sign_Int2()
    {
    }
    
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.int2>>();
    }
    
    /// <summary>
    /// Example: index 3 returns the int2 input reference, index -1 throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return N;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int2 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int2();
    }
}


/// <summary>
/// Three-component integer variant, carrying int3 values; this is the last variant in the set.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Sign")]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math")]
public class Sign_Int3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.int3>
{
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
    
    
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int3 TypedNodeInstance { get; private set; }
    
    ///<summary>
    /// Input N
    ///</summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.int3>> N;
    
    public override global::System.Type NodeType { get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int3); } }
    
    /// <summary>
    /// Every successful call leaves TypedNodeInstance non-null, and NodeInstance then reports that
    /// same object.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int3();
        TypedNodeInstance = node;
        return node as N;
    }
    
    /// <summary>
    /// Nothing is changed when the cast fails, so an existing handle survives a rejected node.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int3;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int3)?.ToString());
    }
    
    /// <summary>
    /// Clears only the local handle and makes no call on the runtime node.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    public override int NodeInputCount { get { return base.NodeInputCount + 1; } }
    
    public override string NodeName { get { return "Sign"; } }
    
    /// <summary>
    /// Example: index 1 after the base class becomes 0 and the result is null; only an index of
    /// exactly 0 picks N.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var __result = base.GetInputInternal(ref index);
        if (__result != null)
            return __result;
        if (index == 0)
            return N;
        index -= 1;
        return null;
    }
    
    public Sign_Int3()
    {
    }
    
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.int3>>();
    }
    
    /// <summary>
    /// All nine classes share this exact slot layout, so code that reaches N by slot 3 works for
    /// every variant.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return N;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    /// <summary>
    /// Builds only the component; Instantiate must still be called before NodeInstance is non-null.
    /// </summary>
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int3 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int3();
    }
}
