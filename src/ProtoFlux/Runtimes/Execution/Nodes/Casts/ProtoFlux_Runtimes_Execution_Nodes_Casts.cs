/*
 * Provides the engine-side components for twelve ProtoFlux cast nodes whose source type is ulong4
 * or ulong. Each class derives from ValueCast<From, To> and pairs with the runtime node class of
 * the same short name in ProtoFlux.Runtimes.Execution.Nodes.Casts. Every class follows one life
 * cycle. Instantiate creates the runtime node and stores it in TypedNodeInstance, or
 * AssociateInstanceInternal adopts an existing node after a type check, and ClearInstance drops
 * the reference so a new node can be created. NodeInstance exposes the stored node as an INode,
 * GetSyncMember maps indices 0 to 3 onto inherited members in a fixed order, and __New is a
 * parameterless factory.
 */
using FrooxEngine;
using Elements.Core;
using Awwdio;
using Elements.Assets;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ProtoFlux.Core;
using ProtoFlux.Runtime.Structural;
using ProtoFlux.Runtime.Structural.Async;
using ProtoFlux.Runtime.Structural.Actions;
using ProtoFlux.Runtime.Debugging;
using ProtoFlux.Nodes.FrooxEngine.Container;
using ProtoFlux.Nodes.FrooxEngine.Display;
using FrooxEngine.CommonAvatar;
using FrooxEngine.Commands;
using FrooxEngine.FinalIK;
using FrooxEngine.LogiX;
using FrooxEngine.LogiX.Actions;
using FrooxEngine.LogiX.Assets;
using FrooxEngine.LogiX.Audio;
using FrooxEngine.LogiX.Avatar;
using FrooxEngine.LogiX.Data;
using FrooxEngine.LogiX.Data.Derivatives;
using FrooxEngine.LogiX.Input;
using FrooxEngine.LogiX.Interaction;
using FrooxEngine.LogiX.Locomotion;
using FrooxEngine.LogiX.Math;
using FrooxEngine.LogiX.Math.Noise;
using FrooxEngine.LogiX.Math.Noise.Mathematic;
using FrooxEngine.LogiX.Math.SDF;
using FrooxEngine.LogiX.Math.SDF.Components;
using FrooxEngine.LogiX.Math.SDF.Composition;
using FrooxEngine.LogiX.Math.SDF.Generators;
using FrooxEngine.LogiX.Math.SDF.Operations;
using FrooxEngine.LogiX.Media;
using FrooxEngine.LogiX.Networking;
using FrooxEngine.LogiX.ProgramFlow;
using FrooxEngine.LogiX.Spatial;
using FrooxEngine.LogiX.Video;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.SerializationSchema;
using SkyFrost.Base.Models;
using Elements.Quantity;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts
{
    /// <summary>
    /// Files the component under the Casts category path. All twelve classes here use this same
    /// path, so the converters are listed together.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_ulong4_To_short4 : ValueCast<global::Elements.Core.ulong4, global::Elements.Core.short4>
    {
        // Reports the runtime node class this component stands for, not the component's own type.
        // Here that is the ulong4 to short4 node from the ProtoFlux.Runtimes namespace, which
        // shares this class's short name.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_short4);
            }
        }

        // Holds the single runtime node bound to this component, or null when none is bound.
        // Because the setter is private, only Instantiate, AssociateInstanceInternal and
        // ClearInstance change it.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_short4 TypedNodeInstance
        {
            get;
            private set;
        }

        // Untyped view of TypedNodeInstance for callers that work with INode. It returns null
        // whenever no node is bound.
        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        // Creates the runtime node at most once per binding. A second call without ClearInstance
        // in between throws InvalidOperationException, so a caller that needs a fresh node must
        // clear first.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_short4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_short4();
            // The node is recorded before the cast to N. It therefore stays bound even when N is
            // not a type the node converts to, in which case the caller gets null back.
            TypedNodeInstance = node;
            return node as N;
        }

        // Adopts a node created elsewhere and, unlike Instantiate, replaces any node already bound
        // without a check. A null argument or a node of another class makes the as-cast yield
        // null, which leads to the ArgumentException and leaves the current binding unchanged.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_short4 typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_short4;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_short4));
        }

        // Unbinds the node by dropping the reference, so a following Instantiate call succeeds
        // instead of throwing.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Adds nothing beyond the base setup. Any sync member added here would also need its own
        // case in GetSyncMember to be reachable by index.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Looks up sync members by position in a fixed order: 0 is persistent, 1 is updateOrder, 2
        // is EnabledField and 3 is Input. Reordering these cases changes which member each index
        // resolves to.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int __index)
        {
            switch (__index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Input;
                // Any index outside 0 to 3 lands here, including -1 or 4, so exactly four indices
                // are valid.
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Returns a new, unbound component whose TypedNodeInstance stays null until Instantiate or
        // AssociateInstanceInternal runs.
        public static Cast_ulong4_To_short4 __New()
        {
            return new Cast_ulong4_To_short4();
        }
    }

    /// <summary>
    /// Component for the ulong4 to uint4 cast, with the same binding life cycle as the other
    /// classes in this category.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_ulong4_To_uint4 : ValueCast<global::Elements.Core.ulong4, global::Elements.Core.uint4>
    {
        public override global::System.Type NodeType
        {
            get
            {
                // Points at the runtime ulong4 to uint4 node type rather than this component's own
                // type.
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_uint4);
            }
        }

        // Strongly typed slot for the bound runtime node; NodeInstance reads from it.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_uint4 TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        // Throws if a node is already bound. For example, calling Instantiate twice returns a node
        // the first time and throws the second time.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_uint4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_uint4();
            // Binding happens before the cast, so an N that does not fit returns null while the
            // node remains stored.
            TypedNodeInstance = node;
            return node as N;
        }

        // A wrong node type or a null node throws ArgumentException. A matching node overwrites
        // whatever was bound before.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_uint4 typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_uint4;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_uint4));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Index 3 resolves to Input, the only member after the three shared ones. The default case
        // throws for every other index.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int __index)
        {
            switch (__index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Input;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Static factory for an empty component; binding a node is a separate step.
        public static Cast_ulong4_To_uint4 __New()
        {
            return new Cast_ulong4_To_uint4();
        }
    }

    /// <summary>
    /// Component for the ulong4 to ulong2 cast, following the same pattern of one bound runtime
    /// node per component.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_ulong4_To_ulong2 : ValueCast<global::Elements.Core.ulong4, global::Elements.Core.ulong2>
    {
        public override global::System.Type NodeType
        {
            get
            {
                // Names the runtime ulong4 to ulong2 node as the type this component represents.
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ulong2);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ulong2 TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        // A single creation per binding: after the first call TypedNodeInstance is non-null and
        // further calls throw until ClearInstance resets it.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ulong2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ulong2();
            TypedNodeInstance = node;
            return node as N;
        }

        // Only an instance of the runtime ulong4 to ulong2 class is accepted. Anything else, null
        // included, raises ArgumentException naming the expected type.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ulong2 typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ulong2;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ulong2));
        }

        // Sets the slot back to null, after which NodeInstance also reports null.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Fixed positional mapping shared with the other casts here: 0 persistent, 1 updateOrder,
        // 2 EnabledField, 3 Input.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int __index)
        {
            switch (__index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Input;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Parameterless factory; the returned component has no runtime node until one is created
        // or associated.
        public static Cast_ulong4_To_ulong2 __New()
        {
            return new Cast_ulong4_To_ulong2();
        }
    }

    /// <summary>
    /// Component for the ulong4 to ulong3 cast; its members mirror those of the neighbouring
    /// classes, differing only in the runtime node type.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_ulong4_To_ulong3 : ValueCast<global::Elements.Core.ulong4, global::Elements.Core.ulong3>
    {
        public override global::System.Type NodeType
        {
            get
            {
                // Runtime node type for this cast, reported instead of the component type.
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ulong3);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ulong3 TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        // Guards against a second node. Re-instantiating requires ClearInstance first, otherwise
        // InvalidOperationException is thrown.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ulong3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ulong3();
            TypedNodeInstance = node;
            return node as N;
        }

        // The type test replaces the binding only on success. On failure the exception leaves the
        // previous node in place.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ulong3 typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ulong3;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ulong3));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Indices 0 to 3 map to persistent, updateOrder, EnabledField and Input in that order.
        // Index 4 or higher, or any negative index, throws.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int __index)
        {
            switch (__index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Input;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Creates the component without a bound node.
        public static Cast_ulong4_To_ulong3 __New()
        {
            return new Cast_ulong4_To_ulong3();
        }
    }

    /// <summary>
    /// Component for the ulong4 to ushort4 cast, bound to at most one runtime node at a time.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_ulong4_To_ushort4 : ValueCast<global::Elements.Core.ulong4, global::Elements.Core.ushort4>
    {
        public override global::System.Type NodeType
        {
            get
            {
                // Reports the runtime ulong4 to ushort4 node type.
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ushort4);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ushort4 TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        // Creates and binds the runtime node. It fails with InvalidOperationException while a node
        // is still bound.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ushort4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ushort4();
            TypedNodeInstance = node;
            return node as N;
        }

        // Accepts only the runtime ulong4 to ushort4 class. A match is bound even if another node
        // was already present.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ushort4 typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ushort4;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong4_To_ushort4));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Four valid positions, 0 through 3, each returning one inherited member. Other values
        // throw ArgumentOutOfRangeException.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int __index)
        {
            switch (__index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Input;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Factory returning a fresh, unbound component.
        public static Cast_ulong4_To_ushort4 __New()
        {
            return new Cast_ulong4_To_ushort4();
        }
    }

    /// <summary>
    /// Component for the scalar ulong to byte cast. From here on, the source type is System.UInt64
    /// rather than ulong4.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_ulong_To_byte : ValueCast<global::System.UInt64, global::System.Byte>
    {
        public override global::System.Type NodeType
        {
            get
            {
                // Runtime node type for the ulong to byte cast.
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_byte);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_byte TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        // At most one node per binding. The check uses TypedNodeInstance, so a node adopted
        // through AssociateInstanceInternal also blocks this call.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_byte node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_byte();
            TypedNodeInstance = node;
            return node as N;
        }

        // Null or a node of a different cast class throws ArgumentException, leaving the binding
        // untouched.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_byte typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_byte;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_byte));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Same positional table as the vector casts: 0 persistent, 1 updateOrder, 2 EnabledField,
        // 3 Input; anything else throws.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int __index)
        {
            switch (__index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Input;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Parameterless factory for an unbound ulong to byte component.
        public static Cast_ulong_To_byte __New()
        {
            return new Cast_ulong_To_byte();
        }
    }

    /// <summary>
    /// Component for the ulong to char cast, sharing the binding pattern of the other casts.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_ulong_To_char : ValueCast<global::System.UInt64, global::System.Char>
    {
        public override global::System.Type NodeType
        {
            get
            {
                // Reports the runtime ulong to char node type.
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_char);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_char TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        // Throws when a node is already bound. Otherwise it builds the node, stores it and returns
        // it cast to N.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_char node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_char();
            TypedNodeInstance = node;
            return node as N;
        }

        // Accepts only the runtime ulong to char node. The exception message includes the expected
        // type for diagnosis.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_char typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_char;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_char));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Index-based access to the four members in fixed order; out-of-range indices throw.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int __index)
        {
            switch (__index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Input;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Returns an unbound ulong to char component.
        public static Cast_ulong_To_char __New()
        {
            return new Cast_ulong_To_char();
        }
    }

    /// <summary>
    /// Component for the ulong to decimal cast.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_ulong_To_decimal : ValueCast<global::System.UInt64, global::System.Decimal>
    {
        public override global::System.Type NodeType
        {
            get
            {
                // Runtime node type for the ulong to decimal cast.
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_decimal);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_decimal TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        // One-shot creation. If ClearInstance has not run, a repeat call throws instead of
        // replacing the node.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_decimal node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_decimal();
            TypedNodeInstance = node;
            return node as N;
        }

        // On a type match the node becomes the bound instance. Otherwise ArgumentException is
        // thrown and nothing changes.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_decimal typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_decimal;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_decimal));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Maps 0 to persistent, 1 to updateOrder, 2 to EnabledField and 3 to Input; every other
        // index throws.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int __index)
        {
            switch (__index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Input;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Factory for an unbound ulong to decimal component.
        public static Cast_ulong_To_decimal __New()
        {
            return new Cast_ulong_To_decimal();
        }
    }

    /// <summary>
    /// Component for the ulong to double cast.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_ulong_To_double : ValueCast<global::System.UInt64, global::System.Double>
    {
        public override global::System.Type NodeType
        {
            get
            {
                // Names the runtime ulong to double node as this component's node type.
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_double);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_double TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        // Refuses to create a second node while one is bound, so the order is Instantiate, then
        // ClearInstance, then Instantiate again.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_double node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_double();
            TypedNodeInstance = node;
            return node as N;
        }

        // Only the runtime ulong to double class passes the as-cast. Null input also ends in
        // ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_double typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_double;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_double));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Positional lookup of the four sync members. Indices such as 4 or -1 throw
        // ArgumentOutOfRangeException.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int __index)
        {
            switch (__index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Input;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Returns a fresh ulong to double component with no node bound.
        public static Cast_ulong_To_double __New()
        {
            return new Cast_ulong_To_double();
        }
    }

    /// <summary>
    /// Component for the ulong to float cast.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_ulong_To_float : ValueCast<global::System.UInt64, global::System.Single>
    {
        public override global::System.Type NodeType
        {
            get
            {
                // Runtime node type for the ulong to float cast.
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_float);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_float TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        // Creates the node only when the slot is empty. A filled slot throws
        // InvalidOperationException.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_float node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_float();
            TypedNodeInstance = node;
            return node as N;
        }

        // A matching node replaces any current one. A mismatched or null node throws and leaves
        // the slot as it was.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_float typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_float;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_float));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Four valid indices in the fixed order persistent, updateOrder, EnabledField, Input; all
        // others throw.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int __index)
        {
            switch (__index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Input;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Factory for an unbound ulong to float component.
        public static Cast_ulong_To_float __New()
        {
            return new Cast_ulong_To_float();
        }
    }

    /// <summary>
    /// Component for the ulong to int cast.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_ulong_To_int : ValueCast<global::System.UInt64, global::System.Int32>
    {
        public override global::System.Type NodeType
        {
            get
            {
                // Reports the runtime ulong to int node type.
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_int);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_int TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        // Single creation per binding; clearing the instance is required before calling this
        // again.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_int node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_int();
            TypedNodeInstance = node;
            return node as N;
        }

        // Type-checked adoption of an existing ulong to int runtime node. Failure raises
        // ArgumentException without touching the binding.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_int typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_int;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_int));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Fixed index table: 0 persistent, 1 updateOrder, 2 EnabledField, 3 Input, and
        // ArgumentOutOfRangeException for anything else.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int __index)
        {
            switch (__index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Input;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Returns an unbound ulong to int component.
        public static Cast_ulong_To_int __New()
        {
            return new Cast_ulong_To_int();
        }
    }

    /// <summary>
    /// Component for the ulong to long cast, the last of the twelve converters here.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
    public class Cast_ulong_To_long : ValueCast<global::System.UInt64, global::System.Int64>
    {
        public override global::System.Type NodeType
        {
            get
            {
                // Runtime node type for the ulong to long cast.
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_long);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_long TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        // Throws while a node is bound. Otherwise it creates the runtime ulong to long node, binds
        // it and returns it as N, or null if N does not fit.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_long node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_long();
            TypedNodeInstance = node;
            return node as N;
        }

        // Accepts only the runtime ulong to long class. A successful match overwrites any node
        // already bound.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_long typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_long;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ulong_To_long));
        }

        // Clears the binding, so NodeInstance returns null and Instantiate may run again.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Same four-entry index mapping as every other cast in this category; out-of-range indices
        // throw.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int __index)
        {
            switch (__index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Input;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Factory for an unbound ulong to long component.
        public static Cast_ulong_To_long __New()
        {
            return new Cast_ulong_To_long();
        }
    }
}
