/*
 * Eight ProtoFlux node wrappers each tie one runtime transform-setter node to synchronized input
 * links: three direction setters (down, forward, left), global position, global rotation, position
 * with rotation, global scale, full position/rotation/scale, and a float4x4 matrix. Each wrapper
 * holds at most one runtime node at a time. Instantiate creates it, AssociateInstanceInternal
 * binds an existing one, and ClearInstance releases it. Inputs are found by a flat index that
 * passes through the TransformSetter base first and then reaches the class's own SyncRef fields in
 * declaration order. Sync members use a second, fixed index where 0 to 4 are inherited members and
 * the class's own inputs start at 5. The SyncRef fields have no initializer and stay null until
 * InitializeSyncMembers creates them.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform
{
    /// <summary>
    /// The category path ends in Direction, which groups this node with SetForward and SetLeft and
    /// apart from the global setters below.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Direction" })]
    public class SetDown : TransformSetter
    {
        // Link to the node output that supplies the down vector as a float3. It is own input 0 in
        // GetInputInternal and sync member 5 in GetSyncMember.
        public SyncRef<INodeValueOutput<float3>> Down;
        // Names the runtime node type this wrapper stands for. Instantiate creates that same type
        // and AssociateInstanceInternal accepts it, so all three must agree.
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetDown);
        // Typed handle to the runtime node. The private setter limits changes to Instantiate,
        // AssociateInstanceInternal and ClearInstance.
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetDown TypedNodeInstance { get; private set; }
        // Exposes the same object through the untyped INode interface, so it is null exactly when
        // TypedNodeInstance is null.
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Creates the runtime node and stores it, then returns it cast with as. If N is not a type
        // the node converts to, the caller gets null, but the instance is still stored.
        public override N Instantiate<N>()
        {
            // A wrapper keeps a single runtime node, so a second call throws instead of replacing
            // the first. ClearInstance has to run before this can succeed again.
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetDown();
            // The node is stored before the return, so NodeInstance already points at it when the
            // caller starts using the result.
            this.TypedNodeInstance = node;
            return node as N;
        }
        // Binds a runtime node that already exists instead of creating one. Unlike Instantiate, it
        // does not check for an earlier instance and simply overwrites it.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // The pattern match accepts this exact runtime type or any subclass. A null node or
            // any other INode falls through to the exception.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetDown typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            // The message names the expected type. When this throws, TypedNodeInstance keeps its
            // previous value.
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetDown)?.ToString()!}");
        }
        public override void ClearInstance()
        {
            // The null-forgiving null clears the non-nullable property without a warning.
            // Afterwards NodeInstance is null and Instantiate may run again.
            TypedNodeInstance = null!;
        }
        // Adds one input, the Down link, to whatever count the base reports.
        public override int NodeInputCount => base.NodeInputCount + 1;
        // Resolves a flat input index. The base sees the same variable by ref, so any amount it
        // subtracts carries into the checks below.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseValue = base.GetInputInternal(ref index);
            if (baseValue != null)
                return baseValue;
            // This line is reached only when the base returned null. The remaining index is then
            // read relative to this class's own inputs, so 0 means Down.
            if (index == 0)
                return this.Down;
            // On a miss, this class's own count is subtracted so a derived class can continue from
            // its own 0. For example, a remaining 3 leaves as 2 and null is returned.
            index -= 1;
            return null;
        }
        #region Constructors
        public SetDown() : base()
        {
        }
        // Inherited members are set up before Down. An override that skips the base call would
        // leave the inherited sync members uncreated.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Down = new SyncRef<INodeValueOutput<float3>>();
        }
        #endregion Constructors
        #region IWorldElement
        // Fixed mapping from index to member: 0 to 4 are inherited and 5 is Down. Any other value,
        // negative ones included, throws ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Instance;
                case 5: return this.Down;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        // Static factory that returns a new node through the parameterless constructor, with no
        // further setup.
        public static SetDown __New()
        {
            return new SetDown();
        }
        #endregion IWorldElement
    }
    /// <summary>
    /// Shares the Direction category path with SetDown and SetLeft.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Direction" })]
    public class SetForward : TransformSetter
    {
        // Float3 link that supplies the forward vector. It is own input 0 and sync member 5.
        public SyncRef<INodeValueOutput<float3>> Forward;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetForward);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetForward TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Same guard as the other wrappers: one runtime SetForward per wrapper, with ClearInstance
        // required before a second Instantiate.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetForward();
            this.TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Any node that is not a SetForward, or one of its subclasses, raises
            // ArgumentException and leaves the current instance in place.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetForward typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetForward)?.ToString()!}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null!;
        }
        // Base inputs plus one, the Forward link.
        public override int NodeInputCount => base.NodeInputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseValue = base.GetInputInternal(ref index);
            if (baseValue != null)
                return baseValue;
            // Reached after the base returned null; a remaining 0 selects Forward, and larger
            // values are reduced by one and passed on as null.
            if (index == 0)
                return this.Forward;
            index -= 1;
            return null;
        }
        #region Constructors
        public SetForward() : base()
        {
        }
        // Forward is created only here, after the base members, so reading it before this runs
        // gives null.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Forward = new SyncRef<INodeValueOutput<float3>>();
        }
        #endregion Constructors
        #region IWorldElement
        // Index 5 is Forward. Indices 0 to 4 are the same inherited members in every class of this
        // file.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Instance;
                case 5: return this.Forward;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        // Factory that wraps the parameterless constructor.
        public static SetForward __New()
        {
            return new SetForward();
        }
        #endregion IWorldElement
    }
    /// <summary>
    /// Filed directly under Transform, not Direction, like the other global setters that follow.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform" })]
    public class SetGlobalPosition : TransformSetter
    {
        // Float3 link that supplies the global position, used as own input 0 and sync member 5.
        public SyncRef<INodeValueOutput<float3>> Position;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalPosition);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalPosition TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalPosition();
            this.TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Binding succeeds only for a runtime SetGlobalPosition; anything else throws, and the
            // current instance stays.
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalPosition typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalPosition)?.ToString()!}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null!;
        }
        public override int NodeInputCount => base.NodeInputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseValue = base.GetInputInternal(ref index);
            if (baseValue != null)
                return baseValue;
            // After the base has handled its own range, a remaining 0 returns Position; otherwise
            // the index drops by one and null comes back.
            if (index == 0)
                return this.Position;
            index -= 1;
            return null;
        }
        #region Constructors
        public SetGlobalPosition() : base()
        {
        }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Position = new SyncRef<INodeValueOutput<float3>>();
        }
        #endregion Constructors
        #region IWorldElement
        // Sync index 5 resolves to Position; indices outside 0 to 5 throw.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Instance;
                case 5: return this.Position;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        public static SetGlobalPosition __New()
        {
            return new SetGlobalPosition();
        }
        #endregion IWorldElement
    }
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform" })]
    public class SetGlobalPositionRotation : TransformSetter
    {
        // Float3 position link, own input 0 and sync member 5.
        public SyncRef<INodeValueOutput<float3>> Position;
        // floatQ rotation link, own input 1 and sync member 6. Its index depends on staying after
        // Position.
        public SyncRef<INodeValueOutput<floatQ>> Rotation;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalPositionRotation);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalPositionRotation TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalPositionRotation();
            this.TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalPositionRotation typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalPositionRotation)?.ToString()!}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null!;
        }
        // Two own inputs, so the total is the base count plus 2.
        public override int NodeInputCount => base.NodeInputCount + 2;
        // Checks the base range first, then its own two inputs. For example, a remaining 1 returns
        // Rotation, while a remaining 4 becomes 2 and returns null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseValue = base.GetInputInternal(ref index);
            if (baseValue != null)
                return baseValue;
            if (index == 0)
                return this.Position;
            // Rotation is checked second, matching its declaration and creation order after
            // Position.
            if (index == 1)
                return this.Rotation;
            // The whole own count of 2 is subtracted at once, so a derived class sees its first
            // input at 0.
            index -= 2;
            return null;
        }
        #region Constructors
        public SetGlobalPositionRotation() : base()
        {
        }
        // Position and Rotation are created one after the other, after the inherited members. Both
        // links start empty.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Position = new SyncRef<INodeValueOutput<float3>>();
            this.Rotation = new SyncRef<INodeValueOutput<floatQ>>();
        }
        #endregion Constructors
        #region IWorldElement
        // Indices 5 and 6 map to Position and Rotation. The sync order matches the input order
        // used by GetInputInternal.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Instance;
                case 5: return this.Position;
                case 6: return this.Rotation;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        public static SetGlobalPositionRotation __New()
        {
            return new SetGlobalPositionRotation();
        }
        #endregion IWorldElement
    }
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform" })]
    public class SetGlobalRotation : TransformSetter
    {
        // floatQ link that supplies the global rotation, own input 0 and sync member 5.
        public SyncRef<INodeValueOutput<floatQ>> Rotation;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalRotation);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalRotation TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalRotation();
            this.TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalRotation typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalRotation)?.ToString()!}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null!;
        }
        // Base inputs plus the single Rotation link.
        public override int NodeInputCount => base.NodeInputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseValue = base.GetInputInternal(ref index);
            if (baseValue != null)
                return baseValue;
            if (index == 0)
                return this.Rotation;
            index -= 1;
            return null;
        }
        #region Constructors
        public SetGlobalRotation() : base()
        {
        }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Rotation = new SyncRef<INodeValueOutput<floatQ>>();
        }
        #endregion Constructors
        #region IWorldElement
        // Index 5 is Rotation; the switch has no entry past it.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Instance;
                case 5: return this.Rotation;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        public static SetGlobalRotation __New()
        {
            return new SetGlobalRotation();
        }
        #endregion IWorldElement
    }
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform" })]
    public class SetGlobalScale : TransformSetter
    {
        // Float3 link that supplies the global scale, own input 0 and sync member 5.
        public SyncRef<INodeValueOutput<float3>> Scale;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalScale);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalScale TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalScale();
            this.TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalScale typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalScale)?.ToString()!}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null!;
        }
        public override int NodeInputCount => base.NodeInputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseValue = base.GetInputInternal(ref index);
            if (baseValue != null)
                return baseValue;
            // A remaining 0 after the base is Scale; any other value is reduced by one and null is
            // returned.
            if (index == 0)
                return this.Scale;
            index -= 1;
            return null;
        }
        #region Constructors
        public SetGlobalScale() : base()
        {
        }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Scale = new SyncRef<INodeValueOutput<float3>>();
        }
        #endregion Constructors
        #region IWorldElement
        // Index 5 is Scale; 6 and above throw ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Instance;
                case 5: return this.Scale;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        public static SetGlobalScale __New()
        {
            return new SetGlobalScale();
        }
        #endregion IWorldElement
    }
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform" })]
    public class SetGlobalTransform : TransformSetter
    {
        // Position is own input 0 and sync member 5.
        public SyncRef<INodeValueOutput<float3>> Position;
        // Rotation is own input 1 and sync member 6.
        public SyncRef<INodeValueOutput<floatQ>> Rotation;
        // Scale is own input 2 and sync member 7, the highest index of any class here.
        public SyncRef<INodeValueOutput<float3>> Scale;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalTransform);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalTransform TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalTransform();
            this.TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalTransform typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalTransform)?.ToString()!}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null!;
        }
        // Three own inputs, so the total is the base count plus 3.
        public override int NodeInputCount => base.NodeInputCount + 3;
        // Maps the indices left after the base to Position, Rotation and Scale in that order. For
        // example, a remaining 2 returns Scale, while 5 becomes 2 and returns null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseValue = base.GetInputInternal(ref index);
            if (baseValue != null)
                return baseValue;
            if (index == 0)
                return this.Position;
            if (index == 1)
                return this.Rotation;
            if (index == 2)
                return this.Scale;
            // Subtracting 3 keeps the offset consistent for any class that extends this one.
            index -= 3;
            return null;
        }
        #region Constructors
        public SetGlobalTransform() : base()
        {
        }
        // The three links are created in the same order in which GetInputInternal and
        // GetSyncMember list them.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Position = new SyncRef<INodeValueOutput<float3>>();
            this.Rotation = new SyncRef<INodeValueOutput<floatQ>>();
            this.Scale = new SyncRef<INodeValueOutput<float3>>();
        }
        #endregion Constructors
        #region IWorldElement
        // Sync indices 5, 6 and 7 map to Position, Rotation and Scale. Anything past 7 throws.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Instance;
                case 5: return this.Position;
                case 6: return this.Rotation;
                case 7: return this.Scale;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        public static SetGlobalTransform __New()
        {
            return new SetGlobalTransform();
        }
        #endregion IWorldElement
    }
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform" })]
    public class SetGlobalTransformMatrix : TransformSetter
    {
        // Single link that supplies a float4x4. It is own input 0 and sync member 5.
        public SyncRef<INodeValueOutput<float4x4>> Matrix;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalTransformMatrix);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalTransformMatrix TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalTransformMatrix();
            this.TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalTransformMatrix typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetGlobalTransformMatrix)?.ToString()!}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null!;
        }
        // Base inputs plus the one Matrix link.
        public override int NodeInputCount => base.NodeInputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseValue = base.GetInputInternal(ref index);
            if (baseValue != null)
                return baseValue;
            if (index == 0)
                return this.Matrix;
            index -= 1;
            return null;
        }
        #region Constructors
        public SetGlobalTransformMatrix() : base()
        {
        }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Matrix = new SyncRef<INodeValueOutput<float4x4>>();
        }
        #endregion Constructors
        #region IWorldElement
        // Index 5 returns Matrix; other indices above 4 throw.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Instance;
                case 5: return this.Matrix;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        public static SetGlobalTransformMatrix __New()
        {
            return new SetGlobalTransformMatrix();
        }
        #endregion IWorldElement
    }
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Direction" })]
    public class SetLeft : TransformSetter
    {
        // Float3 link that supplies the left vector, own input 0 and sync member 5. It is the
        // third direction setter alongside Down and Forward.
        public SyncRef<INodeValueOutput<float3>> Left;
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLeft);
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLeft TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Creates the runtime SetLeft once. A repeat call without ClearInstance throws
        // InvalidOperationException.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLeft();
            this.TypedNodeInstance = node;
            return node as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLeft typedNode)
            {
                this.TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLeft)?.ToString()!}");
        }
        // Drops the reference to the runtime node, after which both instance properties read null.
        public override void ClearInstance()
        {
            TypedNodeInstance = null!;
        }
        public override int NodeInputCount => base.NodeInputCount + 1;
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseValue = base.GetInputInternal(ref index);
            if (baseValue != null)
                return baseValue;
            // After the base has handled its range, a remaining 0 yields Left; everything else is
            // reduced by one and returns null.
            if (index == 0)
                return this.Left;
            index -= 1;
            return null;
        }
        #region Constructors
        public SetLeft() : base()
        {
        }
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Left = new SyncRef<INodeValueOutput<float3>>();
        }
        #endregion Constructors
        #region IWorldElement
        // Index 5 is Left, following the same five inherited members as every other class here.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Instance;
                case 5: return this.Left;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }
        // Factory matching the other wrappers, calling the parameterless constructor.
        public static SetLeft __New()
        {
            return new SetLeft();
        }
        #endregion IWorldElement
    }
}
