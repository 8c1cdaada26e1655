/*
 * Binds runtime ProtoFlux nodes from the global ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine
 * namespaces to engine-side classes of the same names, which hold each node's wiring as synced
 * members. A concrete binding holds at most one runtime node at a time in TypedNodeInstance. It
 * gets that node either by creating it in Instantiate or by adopting one in
 * AssociateInstanceInternal, exposes it untyped through NodeInstance, and drops it in
 * ClearInstance. Inputs, impulses and outputs are numbered by chaining: each level first lets its
 * base consume the ref index, then resolves what is left against its own fields, so a derived
 * level's slots always follow its ancestors'. GetSyncMember numbers the members flatly, with the
 * three base members first and the declared fields after them in order. The cloud variable classes
 * stack request wiring, a read or write direction, and an object or unmanaged value slot on top of
 * one another.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using System;
using System.IO;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds
{
    /// <summary>
    /// String-producing function node for the runtime WorldSessionURL node; it declares no inputs,
    /// impulses or synced fields of its own, so its only members are the three shared base ones.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/World/Info" })]
    public class WorldSessionURL : ObjectFunctionNode<FrooxEngineContext, string>
    {
        // The global:: prefix is needed because inside this namespace a bare ProtoFlux would
        // resolve to FrooxEngine.ProtoFlux, not to the runtime library's root namespace.
        public override Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSessionURL);
            }
        }

        // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
        // ClearInstance; the private setter keeps those three methods as the only writers.
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSessionURL TypedNodeInstance { get; private set; }

        // Returns the same object as TypedNodeInstance seen as INode, so callers get null whenever
        // no runtime node is held.
        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        // Creates the runtime node, records it, then casts it to N. If N is not a type the node
        // converts to, the as cast returns null, yet TypedNodeInstance stays set, so a second call
        // still throws.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                // Refuses to replace a node that other code may already hold; ClearInstance must
                // run before a fresh instance can be made.
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSessionURL instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSessionURL();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // Adopts a runtime node created elsewhere. Unlike Instantiate, it overwrites any node
        // already held without checking; a null or wrongly typed node fails the as cast and
        // reaches the throw.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSessionURL typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSessionURL;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // typeof never yields null, so the ?. always calls ToString and the message always
            // ends with the full runtime type name.
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSessionURL)?.ToString());
        }

        // After this, NodeInstance reports null and Instantiate may build a new runtime node.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public WorldSessionURL()
        {
        }

        // Adds nothing of its own, so the base call alone creates every synced member this node
        // has.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Index 0 is persistent, 1 is updateOrder and 2 is EnabledField. Any other value,
        // including 3 or a negative number, throws ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        // Static factory that builds the binding through the public parameterless constructor,
        // with no runtime node attached yet.
        public static WorldSessionURL __New()
        {
            return new WorldSessionURL();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds
{
    /// <summary>
    /// Same shape as WorldSessionURL, also yielding a string with no inputs of its own; it differs
    /// only in the runtime type it wraps.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/World/Info" })]
    public class WorldSessionWebURL : ObjectFunctionNode<FrooxEngineContext, string>
    {
        public override Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSessionWebURL);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSessionWebURL TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        // Creates and returns a runtime WorldSessionWebURL; it throws if one is already held, for
        // example after an earlier AssociateInstanceInternal.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSessionWebURL instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSessionWebURL();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSessionWebURL typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSessionWebURL;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSessionWebURL)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public WorldSessionWebURL()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Only the three base members exist here, so valid indices run from 0 to 2.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public static WorldSessionWebURL __New()
        {
            return new WorldSessionWebURL();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds
{
    /// <summary>
    /// Focus event binding that adds one impulse, OnUnFocused, after whatever impulses
    /// WorldFocusEvent already declares.
    /// </summary>
    [Category("ProtoFlux/Runtimes/Execution/Nodes/World")]
    public class WorldUnFocused : WorldFocusEvent
    {
        /// <summary>
        /// Impulse slot that references the operation to run; InitializeSyncMembers creates it, so
        /// it is null before that call.
        /// </summary>
        public SyncRef<ISyncNodeOperation> OnUnFocused;

        public override Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldUnFocused);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldUnFocused TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldUnFocused instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldUnFocused();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldUnFocused typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldUnFocused;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldUnFocused)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Adds one to the base count, matching the single case in GetImpulseInternal; the two must
        /// change together or impulse lookups drift.
        /// </summary>
        public override int NodeImpulseCount
        {
            get
            {
                return base.NodeImpulseCount + 1;
            }
        }

        /// <summary>
        /// The base call consumes its own impulses first and, when it returns null, leaves index
        /// reduced by its count. Remaining index 0 maps to OnUnFocused; any higher value is reduced
        /// by one more and null is returned. For example, a remaining index of 2 leaves as 1, so
        /// the next level sees its own first slot.
        /// </summary>
        protected override ISyncRef GetImpulseInternal(ref int index)
        {
            ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
            if (impulseInternal != null)
            {
                return impulseInternal;
            }
            switch (index)
            {
                case 0:
                    return OnUnFocused;
                default:
                    index -= 1;
                    return null;
            }
        }

        public WorldUnFocused()
        {
        }

        /// <summary>
        /// The base members are created first; OnUnFocused is then allocated, so later lookups find
        /// a non-null reference.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            OnUnFocused = new SyncRef<ISyncNodeOperation>();
        }

        /// <summary>
        /// Extends the shared numbering, placing OnUnFocused at index 3 after persistent,
        /// updateOrder and EnabledField.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return OnUnFocused;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public static WorldUnFocused __New()
        {
            return new WorldUnFocused();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds
{
    /// <summary>
    /// Abstract async action binding that only contributes two inputs, URL and WorldLink, plus its
    /// NodeType; it holds no runtime instance of its own.
    /// </summary>
    [Category("ProtoFlux/Runtimes/Execution/Nodes/World")]
    public abstract class WorldURLActionNode : AsyncActionNode<FrooxEngineContext>
    {
        /// <summary>
        /// Reference to another node's Uri output; it is this level's input 0.
        /// </summary>
        public SyncRef<INodeObjectOutput<Uri>> URL;

        /// <summary>
        /// Reference to another node's IWorldLink output; it is this level's input 1.
        /// </summary>
        public SyncRef<INodeObjectOutput<IWorldLink>> WorldLink;

        public override Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldURLActionNode);
            }
        }

        /// <summary>
        /// Adds two inputs to the base count, one for each case in GetInputInternal.
        /// </summary>
        public override int NodeInputCount
        {
            get
            {
                return base.NodeInputCount + 2;
            }
        }

        /// <summary>
        /// After the base consumes its inputs, remaining index 0 gives URL and 1 gives WorldLink.
        /// Otherwise two is subtracted and null returned, so a remaining 5 becomes 3 for the next
        /// level down.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            switch (index)
            {
                case 0:
                    return URL;
                case 1:
                    return WorldLink;
                default:
                    index -= 2;
                    return null;
            }
        }

        protected WorldURLActionNode()
        {
        }

        /// <summary>
        /// Both references are allocated after the base members so that GetInputInternal never
        /// returns an uninitialised field.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            URL = new SyncRef<INodeObjectOutput<Uri>>();
            WorldLink = new SyncRef<INodeObjectOutput<IWorldLink>>();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds
{
    /// <summary>
    /// Function node yielding an int, hence ValueFunctionNode rather than the object variant used
    /// by the URL nodes; it adds no inputs or fields.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/World/Info" })]
    public class WorldUserCount : ValueFunctionNode<FrooxEngineContext, int>
    {
        public override Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldUserCount);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldUserCount TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        public override N Instantiate<N>()
        {
            // A second Instantiate without ClearInstance throws rather than creating another
            // runtime WorldUserCount.
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldUserCount instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldUserCount();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldUserCount typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldUserCount;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldUserCount)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public WorldUserCount()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Only the three base members exist here, so indices 0 to 2 are valid and everything else
        // throws.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public static WorldUserCount __New()
        {
            return new WorldUserCount();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds
{
    /// <summary>
    /// String function node for the runtime WorldWebURL, with the same wiring and lifecycle as the
    /// other URL nodes in this file.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/World/Info" })]
    public class WorldWebURL : ObjectFunctionNode<FrooxEngineContext, string>
    {
        public override Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldWebURL);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldWebURL TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldWebURL instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldWebURL();
            TypedNodeInstance = instance;
            return instance as N;
        }

        // Accepts only a runtime WorldWebURL; nodes of the sibling session URL types fail the cast
        // and raise ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldWebURL typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldWebURL;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldWebURL)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public WorldWebURL()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public static WorldWebURL __New()
        {
            return new WorldWebURL();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud
{
    /// <summary>
    /// Abstract base for cloud variable reads and writes. It adds two string inputs, Path and
    /// VariableOwnerId, and three impulses, OnRequest, OnDone and OnFail. T appears here only in
    /// NodeType and is passed on to subclasses.
    /// </summary>
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Variables/Cloud")]
    public abstract class CloudVariableRequest<T> : AsyncActionNode<FrooxEngineContext>
    {
        /// <summary>
        /// Reference to the string output supplying the variable path; it is input 0 at this level.
        /// </summary>
        public SyncRef<INodeObjectOutput<string>> Path;

        /// <summary>
        /// Reference to the string output supplying the owner id; it is input 1 at this level.
        /// </summary>
        public SyncRef<INodeObjectOutput<string>> VariableOwnerId;

        /// <summary>
        /// First impulse slot at this level; OnDone and OnFail follow it at 1 and 2.
        /// </summary>
        public SyncRef<INodeOperation> OnRequest;

        public SyncRef<INodeOperation> OnDone;

        public SyncRef<INodeOperation> OnFail;

        /// <summary>
        /// Returns the open runtime type closed over the same T, so each T yields a distinct type.
        /// </summary>
        public override Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.CloudVariableRequest<T>);
            }
        }

        /// <summary>
        /// Two inputs are added, matching Path and VariableOwnerId in GetInputInternal;
        /// WriteObjectCloudVariable adds one more on top.
        /// </summary>
        public override int NodeInputCount
        {
            get
            {
                return base.NodeInputCount + 2;
            }
        }

        /// <summary>
        /// Three impulses are added, matching the three cases in GetImpulseInternal.
        /// </summary>
        public override int NodeImpulseCount
        {
            get
            {
                return base.NodeImpulseCount + 3;
            }
        }

        /// <summary>
        /// Remaining index 0 gives Path and 1 gives VariableOwnerId. Anything else loses two and
        /// returns null, so a subclass's own input starts at its local index 0.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            switch (index)
            {
                case 0:
                    return Path;
                case 1:
                    return VariableOwnerId;
                default:
                    index -= 2;
                    return null;
            }
        }

        /// <summary>
        /// After base impulses are consumed, 0, 1 and 2 give OnRequest, OnDone and OnFail. A
        /// remaining 4 leaves as 1 with null returned.
        /// </summary>
        protected override ISyncRef GetImpulseInternal(ref int index)
        {
            ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
            if (impulseInternal != null)
            {
                return impulseInternal;
            }
            switch (index)
            {
                case 0:
                    return OnRequest;
                case 1:
                    return OnDone;
                case 2:
                    return OnFail;
                default:
                    index -= 3;
                    return null;
            }
        }

        protected CloudVariableRequest()
        {
        }

        /// <summary>
        /// Allocates all five references after the base members, so every later lookup through the
        /// input, impulse or sync member switches finds them non-null.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Path = new SyncRef<INodeObjectOutput<string>>();
            VariableOwnerId = new SyncRef<INodeObjectOutput<string>>();
            OnRequest = new SyncRef<INodeOperation>();
            OnDone = new SyncRef<INodeOperation>();
            OnFail = new SyncRef<INodeOperation>();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud
{
    /// <summary>
    /// Abstract read direction of the cloud request. It adds no slots, only its own NodeType and
    /// the shared display name; the Grouping attribute gathers the read variants under one key.
    /// </summary>
    [Grouping("Engine.Cloud.ReadCloudVariable")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Variables/Cloud")]
    public abstract class ReadCloudVariable<T> : CloudVariableRequest<T>
    {
        public override Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.ReadCloudVariable<T>);
            }
        }

        /// <summary>
        /// Fixed display name; both concrete read variants override it again with the same text.
        /// </summary>
        public override string NodeName
        {
            get
            {
                return "Read Cloud Variable";
            }
        }

        protected ReadCloudVariable()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud
{
    /// <summary>
    /// Read variant for any T; it adds one output, Value, that carries the fetched object.
    /// </summary>
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Variables/Cloud")]
    public class ReadObjectCloudVariable<T> : ReadCloudVariable<T>
    {
        /// <summary>
        /// Output owned by this node, unlike the input references, which point at other nodes'
        /// outputs.
        /// </summary>
        public NodeObjectOutput<T> Value;

        public override Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.ReadObjectCloudVariable<T>);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.ReadObjectCloudVariable<T> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.ReadObjectCloudVariable<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.ReadObjectCloudVariable<T>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.ReadObjectCloudVariable<T> typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.ReadObjectCloudVariable<T>;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.ReadObjectCloudVariable<T>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// One output is added, Value, matching the single case in GetOutputInternal.
        /// </summary>
        public override int NodeOutputCount
        {
            get
            {
                return base.NodeOutputCount + 1;
            }
        }

        /// <summary>
        /// Uses the same ref index chaining as inputs, but returns INodeOutput because outputs are
        /// owned objects rather than references. Value sits at this level's index 0.
        /// </summary>
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            switch (index)
            {
                case 0:
                    return Value;
                default:
                    index -= 1;
                    return null;
            }
        }

        public override string NodeName
        {
            get
            {
                return "Read Cloud Variable";
            }
        }

        public ReadObjectCloudVariable()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new NodeObjectOutput<T>();
        }

        /// <summary>
        /// Flat numbering across the whole chain: the base members are at 0 to 2, the request's
        /// Path, VariableOwnerId, OnRequest, OnDone and OnFail at 3 to 7 in declaration order, and
        /// Value at 8. Index 9 or above throws.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Path;
                case 4:
                    return VariableOwnerId;
                case 5:
                    return OnRequest;
                case 6:
                    return OnDone;
                case 7:
                    return OnFail;
                case 8:
                    return Value;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public static ReadObjectCloudVariable<T> __New()
        {
            return new ReadObjectCloudVariable<T>();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud
{
    /// <summary>
    /// Read variant limited to unmanaged T; the GenericTypes attribute names the Primatives group
    /// of types it is offered for. Its value goes out through a value output instead of an object
    /// output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Primatives)]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Variables/Cloud")]
    public class ReadValueCloudVariable<T> : ReadCloudVariable<T>
        where T : unmanaged
    {
        /// <summary>
        /// Value-typed output matching the unmanaged constraint on T; it is created in
        /// InitializeSyncMembers.
        /// </summary>
        public NodeValueOutput<T> Value;

        public override Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.ReadValueCloudVariable<T>);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.ReadValueCloudVariable<T> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.ReadValueCloudVariable<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.ReadValueCloudVariable<T>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.ReadValueCloudVariable<T> typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.ReadValueCloudVariable<T>;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.ReadValueCloudVariable<T>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeOutputCount
        {
            get
            {
                return base.NodeOutputCount + 1;
            }
        }

        /// <summary>
        /// The same chaining as the object variant: the base consumes its outputs, Value is local
        /// index 0, and anything past it loses one and returns null.
        /// </summary>
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            switch (index)
            {
                case 0:
                    return Value;
                default:
                    index -= 1;
                    return null;
            }
        }

        public override string NodeName
        {
            get
            {
                return "Read Cloud Variable";
            }
        }

        public ReadValueCloudVariable()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new NodeValueOutput<T>();
        }

        /// <summary>
        /// Same layout as the object read variant, with Value at index 8 after the five inherited
        /// request members.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Path;
                case 4:
                    return VariableOwnerId;
                case 5:
                    return OnRequest;
                case 6:
                    return OnDone;
                case 7:
                    return OnFail;
                case 8:
                    return Value;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public static ReadValueCloudVariable<T> __New()
        {
            return new ReadValueCloudVariable<T>();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud
{
    /// <summary>
    /// Abstract write direction of the cloud request; like the read side, it adds only NodeType and
    /// a display name, and its Grouping key gathers the write variants.
    /// </summary>
    [Grouping("Engine.Cloud.WriteCloudVariable")]
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Variables/Cloud")]
    public abstract class WriteCloudVariable<T> : CloudVariableRequest<T>
    {
        public override Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.WriteCloudVariable<T>);
            }
        }

        public override string NodeName
        {
            get
            {
                return "Write Cloud Variable";
            }
        }

        protected WriteCloudVariable()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }
    }
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud
{
    /// <summary>
    /// Write variant for any T; it adds one input, Value, holding the object to be written.
    /// </summary>
    [Category("ProtoFlux/Runtimes/Execution/Nodes/Variables/Cloud")]
    public class WriteObjectCloudVariable<T> : WriteCloudVariable<T>
    {
        /// <summary>
        /// Unlike the read side's owned output, this is a reference to another node's output, so it
        /// counts as an input.
        /// </summary>
        public SyncRef<INodeObjectOutput<T>> Value;

        public override Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.WriteObjectCloudVariable<T>);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.WriteObjectCloudVariable<T> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return TypedNodeInstance;
            }
        }

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.WriteObjectCloudVariable<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.WriteObjectCloudVariable<T>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.WriteObjectCloudVariable<T> typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.WriteObjectCloudVariable<T>;
            if (typedNode != null)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.WriteObjectCloudVariable<T>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// One more input than CloudVariableRequest, so the total is the AsyncActionNode inputs
        /// plus Path, VariableOwnerId and Value.
        /// </summary>
        public override int NodeInputCount
        {
            get
            {
                return base.NodeInputCount + 1;
            }
        }

        /// <summary>
        /// The base call passes through CloudVariableRequest, which consumes Path and
        /// VariableOwnerId and subtracts two. A remaining 0 therefore gives Value, which makes it
        /// the third input this chain adds.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            switch (index)
            {
                case 0:
                    return Value;
                default:
                    index -= 1;
                    return null;
            }
        }

        public override string NodeName
        {
            get
            {
                return "Write Cloud Variable";
            }
        }

        public WriteObjectCloudVariable()
        {
        }

        /// <summary>
        /// Value is allocated only after the base has created the request references, so all inputs
        /// exist before any lookup.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Value = new SyncRef<INodeObjectOutput<T>>();
        }

        /// <summary>
        /// Index 8 is the Value input here, where the read variants put their output; indices 3 to
        /// 7 are the same inherited request members.
        /// </summary>
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return persistent;
                case 1:
                    return updateOrder;
                case 2:
                    return EnabledField;
                case 3:
                    return Path;
                case 4:
                    return VariableOwnerId;
                case 5:
                    return OnRequest;
                case 6:
                    return OnDone;
                case 7:
                    return OnFail;
                case 8:
                    return Value;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Static factory that builds the binding with no runtime node attached; Instantiate or
        /// AssociateInstanceInternal must follow before NodeInstance is non-null.
        /// </summary>
        public static WriteObjectCloudVariable<T> __New()
        {
            return new WriteObjectCloudVariable<T>();
        }
    }
}
