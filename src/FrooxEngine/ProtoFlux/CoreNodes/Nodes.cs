/*
 * Defines five proxy classes, all shown as "Method Proxy", each tying a method-call node to
 * synchronized references for that method's arguments. Each proxy pairs with the node type of the
 * same name and arity in FrooxEngine.ProtoFlux.CoreNodes. InitializeSyncMembers creates one
 * reference per argument. Instantiate or AssociateInstanceInternal then attaches a single node
 * instance, and ClearInstance detaches it. NodeInputCount and GetInputInternal list the argument
 * references as inputs after the base class's inputs. GetSyncMember reaches base members and
 * arguments by a fixed index.
 */
using Elements.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes{
    /// <summary>
    /// Proxy for an eight-argument Action. Each argument whose type parameter is constrained to
    /// unmanaged (T2, T3, T4, T5, T7) is wired from a value output. The others (T0, T1, T6) are
    /// wired from object outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    public class SyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged {
        // The fully qualified global:: name is needed because an unqualified SyncMethodProxy_0043
        // inside this class resolves to the proxy itself, not to the node type.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7>);
        // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
        // ClearInstance; the private setter keeps those three methods as the only writers.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance{get;private set;}
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        // One reference per argument, in parameter order; the argument type picks the output
        // interface, so T0 expects an object output.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        // Creating a second node while one is attached throws, so callers must call ClearInstance
        // before instantiating again. The result is cast with as, so an N the node type cannot
        // convert to yields null, yet the node stays attached.
        public override N Instantiate<N>() { if (this.TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated"); var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7>(); this.TypedNodeInstance = result; return result as N;}
        // Attaches an already existing node instead of creating one; any node of another type,
        // including a different arity, is rejected with ArgumentException. Unlike Instantiate, it
        // replaces an attached instance without checking.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) { if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7> instance) { this.TypedNodeInstance = instance; } else { throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7>));}}
        // Only drops this proxy's link; the node object itself is left untouched.
        public override void ClearInstance() => this.TypedNodeInstance = null;
        // Adds the eight argument inputs to the base count. This number, the eight switch cases
        // and the default subtraction below must all stay equal.
        public override int NodeInputCount{ get { int count = base.NodeInputCount; count += 8; return count;}}
        // The base class resolves the index first and, when it returns null, has left in index a
        // value local to this class. For example, local index 3 returns Arg3, and local index 10
        // falls to the default.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index){ global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result != null) return result;switch (index)
        {
        case 0: return this.Arg0;
        case 1: return this.Arg1;
        case 2: return this.Arg2;
        case 3: return this.Arg3;
        case 4: return this.Arg4;
        case 5: return this.Arg5;
        case 6: return this.Arg6;
        case 7: return this.Arg7;
        // Subtracting this class's input count lets a caller carry the leftover index on past
        // these inputs. Local index 10 leaves 2 and returns null.
        default: index -= 8; return null;
        }}
        public override string NodeName => "Method Proxy";
        // The base members are set up first; each argument reference is then created with the
        // output interface matching its field type.
        protected override void InitializeSyncMembers(){ base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        }
        // Slots 0 to 4 are base members and slots 5 to 12 map Arg0 to Arg7, so argument n sits at
        // n + 5. Reordering these entries changes which member every index names, and anything
        // past 12 throws.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch{
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.Next,
            4 => this.Method,
            5 => this.Arg0,
            6 => this.Arg1,
            7 => this.Arg2,
            8 => this.Arg3,
            9 => this.Arg4,
            10 => this.Arg5,
            11 => this.Arg6,
            12 => this.Arg7,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
        // Static factory for a new, uninitialized proxy; it has no node attached until Instantiate
        // or AssociateInstanceInternal runs.
        public static SyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7> __New() {return new SyncMethodProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7>();}
}
    /// <summary>
    /// Seven-argument proxy. Here T0, T1, T3, T4 and T5 are unmanaged and take value outputs, while
    /// T2 and T6 take object outputs. It shares its name with the eight-argument class below, which
    /// C# allows because the arities differ.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    public class SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged {
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance{get;private set;}
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        // Arg0 and Arg1 are value references because T0 and T1 are unmanaged in this class, unlike
        // the proxy above.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        // Throws when a node is already attached; otherwise it builds the seven-parameter node and
        // records it before returning it as N.
        public override N Instantiate<N>() { if (this.TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated"); var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6>(); this.TypedNodeInstance = result; return result as N;}
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) { if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6> instance) { this.TypedNodeInstance = instance; } else { throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6>));}}
        public override void ClearInstance() => this.TypedNodeInstance = null;
        // Seven argument inputs are added, matching cases 0 to 6 below.
        public override int NodeInputCount{ get { int count = base.NodeInputCount; count += 7; return count;}}
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index){ global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result != null) return result;switch (index)
        {
        case 0: return this.Arg0;
        case 1: return this.Arg1;
        case 2: return this.Arg2;
        case 3: return this.Arg3;
        case 4: return this.Arg4;
        case 5: return this.Arg5;
        case 6: return this.Arg6;
        // With seven local inputs, a leftover local index of 9 becomes 2 before null is returned.
        default: index -= 7; return null;
        }}
        public override string NodeName => "Method Proxy";
        protected override void InitializeSyncMembers(){ base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        }
        // Same layout as the eight-argument classes minus slot 12: Arg6 is the last valid index at
        // 11, and 12 already throws.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch{
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.Next,
            4 => this.Method,
            5 => this.Arg0,
            6 => this.Arg1,
            7 => this.Arg2,
            8 => this.Arg3,
            9 => this.Arg4,
            10 => this.Arg5,
            11 => this.Arg6,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
        // Returns a new proxy of this seven-parameter shape, with no node instance attached.
        public static SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6> __New() {return new SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6>();}
}
    /// <summary>
    /// Eight-argument form of the proxy above. It keeps the same value/object pattern for Arg0 to
    /// Arg6 and adds T7 as an unmanaged value argument.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    public class SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged {
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance{get;private set;}
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        // The field order here fixes the input order that GetInputInternal reports and the slot
        // order in GetSyncMember.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        // The node's generic arguments must match the proxy's exactly, since the node is
        // constructed here with the same T0 to T7.
        public override N Instantiate<N>() { if (this.TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated"); var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7>(); this.TypedNodeInstance = result; return result as N;}
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) { if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7> instance) { this.TypedNodeInstance = instance; } else { throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7>));}}
        public override void ClearInstance() => this.TypedNodeInstance = null;
        public override int NodeInputCount{ get { int count = base.NodeInputCount; count += 8; return count;}}
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index){ global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result != null) return result;switch (index)
        {
        case 0: return this.Arg0;
        case 1: return this.Arg1;
        case 2: return this.Arg2;
        case 3: return this.Arg3;
        case 4: return this.Arg4;
        case 5: return this.Arg5;
        case 6: return this.Arg6;
        case 7: return this.Arg7;
        // Eight local inputs are skipped. Local index 8 leaves 0 for whatever the caller checks
        // next.
        default: index -= 8; return null;
        }}
        public override string NodeName => "Method Proxy";
        protected override void InitializeSyncMembers(){ base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        }
        // Arg7 at slot 12 is the highest valid index.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch{
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.Next,
            4 => this.Method,
            5 => this.Arg0,
            6 => this.Arg1,
            7 => this.Arg2,
            8 => this.Arg3,
            9 => this.Arg4,
            10 => this.Arg5,
            11 => this.Arg6,
            12 => this.Arg7,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
        // Factory for the eight-parameter shape of this name.
        public static SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7> __New() {return new SyncMethodProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7>();}
}
    /// <summary>
    /// Seven-argument proxy with a looser constraint set. Only T1, T3, T4 and T5 are unmanaged, so
    /// Arg0, Arg2 and Arg6 are object references.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    public class SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged {
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance{get;private set;}
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        // T0 has no unmanaged constraint here, so Arg0 takes an object output, unlike
        // SyncMethodProxy_0044.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        // A repeated call without ClearInstance throws InvalidOperationException, keeping a single
        // node per proxy.
        public override N Instantiate<N>() { if (this.TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated"); var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6>(); this.TypedNodeInstance = result; return result as N;}
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) { if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6> instance) { this.TypedNodeInstance = instance; } else { throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6>));}}
        public override void ClearInstance() => this.TypedNodeInstance = null;
        public override int NodeInputCount{ get { int count = base.NodeInputCount; count += 7; return count;}}
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index){ global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result != null) return result;switch (index)
        {
        case 0: return this.Arg0;
        case 1: return this.Arg1;
        case 2: return this.Arg2;
        case 3: return this.Arg3;
        case 4: return this.Arg4;
        case 5: return this.Arg5;
        case 6: return this.Arg6;
        // The subtraction must equal the seven cases above, or later input lookups would be
        // shifted.
        default: index -= 7; return null;
        }}
        public override string NodeName => "Method Proxy";
        protected override void InitializeSyncMembers(){ base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        }
        // Twelve valid slots, 0 through 11; Method sits at 4, just before the first argument.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch{
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.Next,
            4 => this.Method,
            5 => this.Arg0,
            6 => this.Arg1,
            7 => this.Arg2,
            8 => this.Arg3,
            9 => this.Arg4,
            10 => this.Arg5,
            11 => this.Arg6,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
        // Creates a fresh seven-parameter proxy, not yet tied to any node.
        public static SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6> __New() {return new SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6>();}
}
    /// <summary>
    /// Eight-argument form of SyncMethodProxy_0045. T7 is added as an unmanaged value argument
    /// alongside T1, T3, T4 and T5.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    public class SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged {
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance{get;private set;}
        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;
        // Object and value references alternate here as the unmanaged constraints dictate: T0, T2
        // and T6 are object, the rest value.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public override N Instantiate<N>() { if (this.TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated"); var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7>(); this.TypedNodeInstance = result; return result as N;}
        // The type test also rejects the seven-parameter node of the same name, since generic
        // arity makes them distinct types.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) { if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7> instance) { this.TypedNodeInstance = instance; } else { throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7>));}}
        public override void ClearInstance() => this.TypedNodeInstance = null;
        public override int NodeInputCount{ get { int count = base.NodeInputCount; count += 8; return count;}}
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index){ global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result != null) return result;switch (index)
        {
        case 0: return this.Arg0;
        case 1: return this.Arg1;
        case 2: return this.Arg2;
        case 3: return this.Arg3;
        case 4: return this.Arg4;
        case 5: return this.Arg5;
        case 6: return this.Arg6;
        case 7: return this.Arg7;
        // Final fallback for indices beyond the eight argument inputs. Local index 11 leaves 3 and
        // returns null.
        default: index -= 8; return null;
        }}
        public override string NodeName => "Method Proxy";
        protected override void InitializeSyncMembers(){ base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        }
        // Thirteen slots: five base members followed by Arg0 through Arg7 at 5 to 12.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch{
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.Next,
            4 => this.Method,
            5 => this.Arg0,
            6 => this.Arg1,
            7 => this.Arg2,
            8 => this.Arg3,
            9 => this.Arg4,
            10 => this.Arg5,
            11 => this.Arg6,
            12 => this.Arg7,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
        // Factory returning a new eight-parameter SyncMethodProxy_0045 proxy.
        public static SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7> __New() {return new SyncMethodProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7>();}
}
}
