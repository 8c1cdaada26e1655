/*
 * Wraps twelve ProtoFlux runtime cast nodes as engine components, one class per source and target
 * type pair, each deriving from ValueCast with those two types. Every class binds to the runtime
 * node of the same simple name in the global ProtoFlux namespace and holds at most one instance of
 * it in TypedNodeInstance. That instance arrives in one of two ways. Instantiate builds a fresh
 * node and refuses to run while one is held. AssociateInstanceInternal adopts a node made
 * elsewhere after a type check. ClearInstance empties the slot so either path can run again, and
 * GetSyncMember exposes four inherited members by a fixed index layout that is identical in every
 * class.
 */
using System;
using Elements.Assets;
using Elements.Core;
using Elements.Quantity;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility;
using ProtoFlux.Core;
using BindingFlags = System.Reflection.BindingFlags;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts
{
    /// <summary>
    /// Every class here carries this same category string; the attribute takes an array, so a class
    /// could be listed under more than one path.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_float_To_ulong : ValueCast<float, ulong>
    {
        // Names the same runtime type that Instantiate constructs and AssociateInstanceInternal
        // checks against, so all three must change together if the pairing ever changes.
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float_To_ulong);
        // Null until Instantiate or a successful AssociateInstanceInternal sets it; the private
        // setter limits writes to those two paths and ClearInstance, and NodeInstance just returns
        // it, so NodeInstance is null whenever this is.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float_To_ulong TypedNodeInstance { get; private set; }
        ///<inheritdoc/>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        ///<inheritdoc/>
        public override N Instantiate<N>()
        {
            // Makes Instantiate single-shot: Instantiate then Instantiate throws on the second
            // call before allocating anything, while Instantiate, ClearInstance, Instantiate
            // succeeds and binds a new node.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float_To_ulong node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float_To_ulong();
            // The node is stored before the conversion to N, so the component keeps it even when
            // the caller asked for a type it cannot be converted to.
            TypedNodeInstance = node;
            // The as operator yields null instead of throwing when the node is not an N, so a
            // caller asking for an unrelated type gets null while TypedNodeInstance stays set.
            return node as N;
        }
        ///<inheritdoc/>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // The type pattern fails for null as well as for a node of another type, so both end
            // in the ArgumentException and leave TypedNodeInstance unchanged; unlike Instantiate,
            // this path has no already-held check and replaces any node it holds.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float_To_ulong casted) TypedNodeInstance = casted;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float_To_ulong));
        }
        ///<inheritdoc/>
        public override void ClearInstance() => TypedNodeInstance = null;

        // Body is empty, so construction does only what the ValueCast base constructor does; no
        // runtime node exists yet.
        public Cast_float_To_ulong()
        {
        }

        // Declares no sync members of its own and only defers to the base, so the member set is
        // whatever ValueCast sets up.
        protected override void InitializeSyncMembers()
        {
            // This override replaces the base one, so removing this call would skip whatever the
            // base implementation does.
            base.InitializeSyncMembers();
        }

        // Valid indices run 0 to 3: GetSyncMember(3) returns Input, while 4 or -1 fall to the
        // discard arm and throw ArgumentOutOfRangeException, so any new member needs its own arm
        // here.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Input,
            _ => throw new ArgumentOutOfRangeException()
        };

        // Static factory through the public constructor; it does not call Instantiate, so the
        // result has no node until one is created or associated.
        public static Cast_float_To_ulong __New()
        {
            return new Cast_float_To_ulong();
        }
    }
    /// <summary>
    /// Same shape as the ulong cast above; only the target type argument and the runtime node type
    /// differ, and those must stay matched across NodeType, Instantiate and
    /// AssociateInstanceInternal.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_float_To_ushort : ValueCast<float, ushort>
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float_To_ushort);
        // Holds the bound runtime node or null; ClearInstance only assigns null and does not
        // dispose or otherwise touch the node it drops.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float_To_ushort TypedNodeInstance { get; private set; }
        ///<inheritdoc/>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        ///<inheritdoc/>
        public override N Instantiate<N>()
        {
            // Throws while any node is held, whether it came from an earlier Instantiate or from
            // AssociateInstanceInternal.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float_To_ushort node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float_To_ushort();
            TypedNodeInstance = node;
            return node as N;
        }
        ///<inheritdoc/>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A Cast_float_To_ulong node fails this check too, because each component accepts only
            // its own runtime node type.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float_To_ushort casted) TypedNodeInstance = casted;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float_To_ushort));
        }
        ///<inheritdoc/>
        public override void ClearInstance() => TypedNodeInstance = null;

        public Cast_float_To_ushort()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Same four-slot layout as every class here; index 2 maps to EnabledField, and anything
        // outside 0 to 3 throws.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Input,
            _ => throw new ArgumentOutOfRangeException()
        };

        // Returns an unbound component; Instantiate must be called on it afterwards to get a
        // runtime node.
        public static Cast_float_To_ushort __New()
        {
            return new Cast_float_To_ushort();
        }
    }
    /// <summary>
    /// First of the int2 source casts; from here to the end the source type argument stays int2 and
    /// only the target type changes per class.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_int2_To_byte2 : ValueCast<int2, byte2>
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_byte2);
        // Typed view of the held node; NodeInstance hands the same object out as the base INode
        // type.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_byte2 TypedNodeInstance { get; private set; }
        ///<inheritdoc/>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        ///<inheritdoc/>
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_byte2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_byte2();
            // The assignment follows construction, so if the node constructor threw,
            // TypedNodeInstance would stay null and a later Instantiate would still be allowed.
            TypedNodeInstance = node;
            return node as N;
        }
        ///<inheritdoc/>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // The message is built from the expected type, so it reports which node type this
            // component needed, not the type it was given.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_byte2 casted) TypedNodeInstance = casted;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_byte2));
        }
        ///<inheritdoc/>
        public override void ClearInstance() => TypedNodeInstance = null;

        public Cast_int2_To_byte2()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // GetSyncMember(0) returns persistent, the lowest valid index; negative indices reach the
        // throwing discard arm just as 4 and above do.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Input,
            _ => throw new ArgumentOutOfRangeException()
        };

        // Equivalent to calling the public constructor directly; neither binds a runtime node.
        public static Cast_int2_To_byte2 __New()
        {
            return new Cast_int2_To_byte2();
        }
    }
    /// <summary>
    /// Component for the int2 to double2 cast; it differs from its siblings only in the type pair.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_int2_To_double2 : ValueCast<int2, double2>
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_double2);
        // Still null after construction or __New, so NodeInstance is null until a node is created
        // or associated.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_double2 TypedNodeInstance { get; private set; }
        ///<inheritdoc/>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        ///<inheritdoc/>
        public override N Instantiate<N>()
        {
            // The check runs first, so a rejected second call allocates no node and leaves the
            // held one in place.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_double2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_double2();
            TypedNodeInstance = node;
            return node as N;
        }
        ///<inheritdoc/>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A successful match overwrites any node already held, including one that Instantiate
            // created.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_double2 casted) TypedNodeInstance = casted;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_double2));
        }
        ///<inheritdoc/>
        public override void ClearInstance() => TypedNodeInstance = null;

        public Cast_int2_To_double2()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Four arms plus a throwing default, so code walking the indices must stop at 3.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Input,
            _ => throw new ArgumentOutOfRangeException()
        };

        public static Cast_int2_To_double2 __New()
        {
            return new Cast_int2_To_double2();
        }
    }
    /// <summary>
    /// Component for the int2 to float2 cast, with the same instance lifecycle as the classes
    /// above.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_int2_To_float2 : ValueCast<int2, float2>
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_float2);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_float2 TypedNodeInstance { get; private set; }
        ///<inheritdoc/>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        ///<inheritdoc/>
        public override N Instantiate<N>()
        {
            // After AssociateInstanceInternal has bound a node, this guard still throws, since it
            // tests only whether the slot is filled, not how it was filled.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_float2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_float2();
            TypedNodeInstance = node;
            // The conversion succeeds when N is INode or this exact node type; for any unrelated N
            // the caller gets null.
            return node as N;
        }
        ///<inheritdoc/>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A null argument fails this type pattern and raises ArgumentException rather than a
            // null dereference.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_float2 casted) TypedNodeInstance = casted;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_float2));
        }
        ///<inheritdoc/>
        public override void ClearInstance() => TypedNodeInstance = null;

        public Cast_int2_To_float2()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Index 1 returns updateOrder; the order matches every other class here, so callers can
        // use one index table for all of them.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Input,
            _ => throw new ArgumentOutOfRangeException()
        };

        public static Cast_int2_To_float2 __New()
        {
            return new Cast_int2_To_float2();
        }
    }
    /// <summary>
    /// Component for the int2 to int3 cast; the target type differs from the source type.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_int2_To_int3 : ValueCast<int2, int3>
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_int3);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_int3 TypedNodeInstance { get; private set; }
        ///<inheritdoc/>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        ///<inheritdoc/>
        public override N Instantiate<N>()
        {
            // Only ClearInstance reopens this guard; there is no other way to discard a held node
            // and instantiate again.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_int3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_int3();
            TypedNodeInstance = node;
            return node as N;
        }
        ///<inheritdoc/>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Accepts only Cast_int2_To_int3; a node of the int4 sibling below is rejected with
            // ArgumentException.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_int3 casted) TypedNodeInstance = casted;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_int3));
        }
        ///<inheritdoc/>
        public override void ClearInstance() => TypedNodeInstance = null;

        public Cast_int2_To_int3()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Indices 0 to 3 map to persistent, updateOrder, EnabledField and Input; index 4 throws.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Input,
            _ => throw new ArgumentOutOfRangeException()
        };

        public static Cast_int2_To_int3 __New()
        {
            return new Cast_int2_To_int3();
        }
    }
    /// <summary>
    /// Component for the int2 to int4 cast, built the same way as the int3 one above it.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_int2_To_int4 : ValueCast<int2, int4>
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_int4);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_int4 TypedNodeInstance { get; private set; }
        ///<inheritdoc/>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        ///<inheritdoc/>
        public override N Instantiate<N>()
        {
            // Stops a second Instantiate from silently dropping the node bound by the first.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_int4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_int4();
            TypedNodeInstance = node;
            return node as N;
        }
        ///<inheritdoc/>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // On a match the node is stored directly, with no check for an existing instance.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_int4 casted) TypedNodeInstance = casted;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_int4));
        }
        ///<inheritdoc/>
        public override void ClearInstance() => TypedNodeInstance = null;

        public Cast_int2_To_int4()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Input,
            _ => throw new ArgumentOutOfRangeException()
        };

        // The component returned starts with a null TypedNodeInstance.
        public static Cast_int2_To_int4 __New()
        {
            return new Cast_int2_To_int4();
        }
    }
    /// <summary>
    /// Component for the int2 to long2 cast.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_int2_To_long2 : ValueCast<int2, long2>
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_long2);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_long2 TypedNodeInstance { get; private set; }
        ///<inheritdoc/>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        ///<inheritdoc/>
        public override N Instantiate<N>()
        {
            // For example, a call after ClearInstance passes this check because the slot is null
            // again.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_long2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_long2();
            TypedNodeInstance = node;
            return node as N;
        }
        ///<inheritdoc/>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // This type test is the only validation before the node is stored.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_long2 casted) TypedNodeInstance = casted;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_long2));
        }
        ///<inheritdoc/>
        public override void ClearInstance() => TypedNodeInstance = null;

        public Cast_int2_To_long2()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Requests for index 3 return Input; out-of-range indices raise
        // ArgumentOutOfRangeException with no message.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Input,
            _ => throw new ArgumentOutOfRangeException()
        };

        public static Cast_int2_To_long2 __New()
        {
            return new Cast_int2_To_long2();
        }
    }
    /// <summary>
    /// Component for the int2 to sbyte2 cast.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_int2_To_sbyte2 : ValueCast<int2, sbyte2>
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_sbyte2);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_sbyte2 TypedNodeInstance { get; private set; }
        ///<inheritdoc/>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        ///<inheritdoc/>
        public override N Instantiate<N>()
        {
            // Guard keeps at most one node bound per component at any time.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_sbyte2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_sbyte2();
            TypedNodeInstance = node;
            return node as N;
        }
        ///<inheritdoc/>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Rejection leaves any previously held node bound.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_sbyte2 casted) TypedNodeInstance = casted;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_sbyte2));
        }
        ///<inheritdoc/>
        public override void ClearInstance() => TypedNodeInstance = null;

        public Cast_int2_To_sbyte2()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Input,
            _ => throw new ArgumentOutOfRangeException()
        };

        // Creates the component only; the sbyte2 runtime node comes later from Instantiate or
        // association.
        public static Cast_int2_To_sbyte2 __New()
        {
            return new Cast_int2_To_sbyte2();
        }
    }
    /// <summary>
    /// Component for the int2 to short2 cast.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_int2_To_short2 : ValueCast<int2, short2>
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_short2);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_short2 TypedNodeInstance { get; private set; }
        ///<inheritdoc/>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        ///<inheritdoc/>
        public override N Instantiate<N>()
        {
            // Same single-instance rule as its siblings: throw while bound, proceed when null.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_short2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_short2();
            TypedNodeInstance = node;
            return node as N;
        }
        ///<inheritdoc/>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // On a match the held node is replaced; otherwise the exception names
            // Cast_int2_To_short2 as the type that was expected.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_short2 casted) TypedNodeInstance = casted;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_short2));
        }
        ///<inheritdoc/>
        public override void ClearInstance() => TypedNodeInstance = null;

        public Cast_int2_To_short2()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Layout is shared by all twelve classes, so index 2 always yields EnabledField.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Input,
            _ => throw new ArgumentOutOfRangeException()
        };

        public static Cast_int2_To_short2 __New()
        {
            return new Cast_int2_To_short2();
        }
    }
    /// <summary>
    /// Component for the int2 to uint2 cast.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_int2_To_uint2 : ValueCast<int2, uint2>
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_uint2);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_uint2 TypedNodeInstance { get; private set; }
        ///<inheritdoc/>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        ///<inheritdoc/>
        public override N Instantiate<N>()
        {
            // Once ClearInstance has run, this passes and a new uint2 cast node is built.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_uint2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_uint2();
            TypedNodeInstance = node;
            return node as N;
        }
        ///<inheritdoc/>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A node from any other cast class here fails this pattern.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_uint2 casted) TypedNodeInstance = casted;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_uint2));
        }
        ///<inheritdoc/>
        public override void ClearInstance() => TypedNodeInstance = null;

        public Cast_int2_To_uint2()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Any index other than 0 to 3 throws here.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Input,
            _ => throw new ArgumentOutOfRangeException()
        };

        public static Cast_int2_To_uint2 __New()
        {
            return new Cast_int2_To_uint2();
        }
    }
    /// <summary>
    /// Component for the int2 to ulong2 cast, the last class in this namespace block.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_int2_To_ulong2 : ValueCast<int2, ulong2>
    {
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_ulong2);
        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_ulong2 TypedNodeInstance { get; private set; }
        ///<inheritdoc/>
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        ///<inheritdoc/>
        public override N Instantiate<N>()
        {
            // While a node is held this throws, so a caller must call ClearInstance before
            // building a replacement.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_ulong2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_ulong2();
            TypedNodeInstance = node;
            return node as N;
        }
        ///<inheritdoc/>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Null or a mismatched node ends in ArgumentException and leaves TypedNodeInstance as
            // it was.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_ulong2 casted) TypedNodeInstance = casted;
            else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_ulong2));
        }
        ///<inheritdoc/>
        public override void ClearInstance() => TypedNodeInstance = null;

        public Cast_int2_To_ulong2()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Index 3 returns Input and index 0 returns persistent; anything else throws.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Input,
            _ => throw new ArgumentOutOfRangeException()
        };

        // Returns a new component with no runtime node bound.
        public static Cast_int2_To_ulong2 __New()
        {
            return new Cast_int2_To_ulong2();
        }
    }
}
