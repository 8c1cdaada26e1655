/*
 * Defines four engine-side node components, one for each of the value types color, colorX, double
 * and double2. Each one wraps the MultiCosineLerp runtime node type of the same value type and
 * exposes two inputs: Operands, a list of references to outputs of that type, and Lerp, a single
 * float reference. Each class holds at most one bound runtime node. Instantiate creates it,
 * AssociateInstanceInternal adopts one after a type check, and ClearInstance releases it. Single
 * inputs and input lists are numbered separately: GetInputInternal resolves Lerp and
 * GetInputListInternal resolves Operands, and in both the base gets first claim on the ref index.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using Elements.Data;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// Color variant. Only this class carries the FeatureUpgradeReplacement attribute, which pairs
    /// ColorManagement at level Unpatched with the names Color and ColorX. MultiCosineLerp_ColorX
    /// below has the same inputs but uses colorX as its value type.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Math.MultiCosineLerp")]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
    [FeatureUpgradeReplacement("ColorManagement", FeatureUpgradeLevel.Unpatched, "Color", "ColorX")]
    public class MultiCosineLerp_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.color>
    {
        // Reports the runtime node type this component stands for, which is the same type
        // Instantiate builds and AssociateInstanceInternal accepts.
        public override global::System.Type NodeType
        {
           get
           {
              return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Color);
           }
        }
        // Bound runtime node. It is null until Instantiate or AssociateInstanceInternal runs and
        // null again after ClearInstance.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Color TypedNodeInstance { get; private set; }
        // Untyped view of TypedNodeInstance, null whenever that property is null.
        public override global::ProtoFlux.Core.INode NodeInstance { get => TypedNodeInstance; }
        // Here N names the method's type parameter. Creation happens only once: a second call
        // without ClearInstance throws InvalidOperationException. Because the node is stored
        // before the as-cast, a type parameter the node does not convert to yields null to the
        // caller while TypedNodeInstance still holds the node.
        public override N Instantiate<N>() where N : class
        {
            if(TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Color();
            TypedNodeInstance = node;
            return node as N;
        }
        // Adopts an existing node of exactly this runtime type and replaces any node already held.
        // A node of any other type throws ArgumentException and changes nothing.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Color foundNode)
            {
                TypedNodeInstance = foundNode;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Color));
        }
        // Releases the runtime node so Instantiate can run again; Operands and Lerp are not
        // touched.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // One single input beyond the base, which is Lerp. Operands is not counted here because it
        // is a list.
        public override int NodeInputCount => base.NodeInputCount + 1;
        // One input list beyond the base, which is Operands.
        public override int NodeInputListCount => base.NodeInputListCount + 1;
        // The base gets first claim on index. A null base result is treated as meaning index now
        // counts from this class's own single inputs, where offset 0 is Lerp. Larger offsets are
        // reduced by one and null is returned; for example, arriving with index 1 returns null and
        // leaves index at 0.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
           var __result = base.GetInputInternal(ref index);
           if(__result is not null)
           {
              return __result;
           }
           else
           {
              if(index == 0)
                 return this.Lerp;
              index -= 1;
           }
           return null;
        }
        // The list counterpart of GetInputInternal, with its own index sequence. After the base,
        // list offset 0 is Operands, so Operands is list 0 here even though Lerp is single input
        // 0.
        protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
        {
           var __result = base.GetInputListInternal(ref index);
           if(__result is not null)
           {
              return __result;
           }
           else
           {
              if(index == 0)
                 return this.Operands;
              index -= 1;
           }
           return null;
        }
        // The same display string is used in all four classes and does not mention the value type.
        public override string NodeName => "Cosine Lerp";
        // References to the color outputs being combined. This class puts no limit on the number
        // of entries and does not reject an empty list.
        public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color>> Operands;
        // Blend factor. It is a float reference in every variant, including double and double2.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> Lerp;
        protected override void InitializeSyncMembers()
        {
            // The base runs first, and then Operands is created before Lerp, which matches their
            // order as sync members 3 and 4 below.
            base.InitializeSyncMembers();
            this.Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color>>();
            this.Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
        }

        // Indices 0 to 2 are the base members, 3 is Operands and 4 is Lerp, and any other index
        // throws ArgumentOutOfRangeException. This numbering is independent of the input
        // numbering, where Lerp is single input 0 and Operands is list 0.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.Operands;
            case 4: return this.Lerp;
            default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Static factory that returns a new component with no runtime node bound.
        public static MultiCosineLerp_Color __New()
        {
            return new MultiCosineLerp_Color();
        }
    }
    /// <summary>
    /// colorX variant. It has the same two inputs and binding rules as MultiCosineLerp_Color but no
    /// feature-upgrade attribute.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Math.MultiCosineLerp")]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
    public class MultiCosineLerp_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.colorX>
    {
        public override global::System.Type NodeType
        {
           get
           {
              return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_ColorX);
           }
        }
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_ColorX TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance { get => TypedNodeInstance; }
        // One-shot creation as in the color variant: it throws if a node is already bound, and
        // otherwise stores the new node before casting it for the caller.
        public override N Instantiate<N>() where N : class
        {
            if(TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_ColorX();
            TypedNodeInstance = node;
            return node as N;
        }
        // Accepts only the colorX runtime node type and replaces any node already held.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_ColorX foundNode)
            {
                TypedNodeInstance = foundNode;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_ColorX));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 1;
        public override int NodeInputListCount => base.NodeInputListCount + 1;
        // Base first; after it, local offset 0 is Lerp. Larger offsets are reduced by one and null
        // is returned.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
           var __result = base.GetInputInternal(ref index);
           if(__result is not null)
           {
              return __result;
           }
           else
           {
              if(index == 0)
                 return this.Lerp;
              index -= 1;
           }
           return null;
        }
        // Base first; after it, list offset 0 is Operands.
        protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
        {
           var __result = base.GetInputListInternal(ref index);
           if(__result is not null)
           {
              return __result;
           }
           else
           {
              if(index == 0)
                 return this.Operands;
              index -= 1;
           }
           return null;
        }
        public override string NodeName => "Cosine Lerp";
        // References to the colorX outputs being combined.
        public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.colorX>> Operands;
        // The float blend factor, the same type as in the color variant.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> Lerp;
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.colorX>>();
            this.Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
        }

        // Same map as the color variant: 0 to 2 are base members, 3 is Operands and 4 is Lerp.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.Operands;
            case 4: return this.Lerp;
            default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static MultiCosineLerp_ColorX __New()
        {
            return new MultiCosineLerp_ColorX();
        }
    }
    /// <summary>
    /// double variant. Operands refers to double outputs, while Lerp remains a float reference.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Math.MultiCosineLerp")]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
    public class MultiCosineLerp_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.Double>
    {
        public override global::System.Type NodeType
        {
           get
           {
              return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double);
           }
        }
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance { get => TypedNodeInstance; }
        // Throws InvalidOperationException on a second call unless ClearInstance ran in between.
        public override N Instantiate<N>() where N : class
        {
            if(TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double();
            TypedNodeInstance = node;
            return node as N;
        }
        // The type check admits only the double runtime node type.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double foundNode)
            {
                TypedNodeInstance = foundNode;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 1;
        public override int NodeInputListCount => base.NodeInputListCount + 1;
        // Single-input walk: the base first, then Lerp at offset 0.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
           var __result = base.GetInputInternal(ref index);
           if(__result is not null)
           {
              return __result;
           }
           else
           {
              if(index == 0)
                 return this.Lerp;
              index -= 1;
           }
           return null;
        }
        // List walk: the base first, then Operands at offset 0.
        protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
        {
           var __result = base.GetInputListInternal(ref index);
           if(__result is not null)
           {
              return __result;
           }
           else
           {
              if(index == 0)
                 return this.Operands;
              index -= 1;
           }
           return null;
        }
        public override string NodeName => "Cosine Lerp";
        // References to the double outputs being combined.
        public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Double>> Operands;
        // Blend factor, a single-precision float even though the operands are double.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> Lerp;
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Double>>();
            this.Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
        }

        // 0 to 2 are base members, 3 is Operands and 4 is Lerp; other indices throw.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.Operands;
            case 4: return this.Lerp;
            default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static MultiCosineLerp_Double __New()
        {
            return new MultiCosineLerp_Double();
        }
    }
    /// <summary>
    /// double2 variant, with double2 operands and a float Lerp, structured like the other three
    /// classes.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Math.MultiCosineLerp")]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
    public class MultiCosineLerp_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double2>
    {
        public override global::System.Type NodeType
        {
           get
           {
              return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double2);
           }
        }
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double2 TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance { get => TypedNodeInstance; }
        // One-shot creation. It returns null rather than throwing when the stored node does not
        // convert to the requested type.
        public override N Instantiate<N>() where N : class
        {
            if(TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double2();
            TypedNodeInstance = node;
            return node as N;
        }
        // Rejects any node other than the double2 runtime type with ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double2 foundNode)
            {
                TypedNodeInstance = foundNode;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiCosineLerp_Double2));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => base.NodeInputCount + 1;
        public override int NodeInputListCount => base.NodeInputListCount + 1;
        // Single-input walk: the base first, then Lerp at offset 0; larger offsets are reduced by
        // one.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
           var __result = base.GetInputInternal(ref index);
           if(__result is not null)
           {
              return __result;
           }
           else
           {
              if(index == 0)
                 return this.Lerp;
              index -= 1;
           }
           return null;
        }
        // List walk: the base first, then Operands at offset 0; larger offsets are reduced by one.
        protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
        {
           var __result = base.GetInputListInternal(ref index);
           if(__result is not null)
           {
              return __result;
           }
           else
           {
              if(index == 0)
                 return this.Operands;
              index -= 1;
           }
           return null;
        }
        public override string NodeName => "Cosine Lerp";
        // References to the double2 outputs being combined.
        public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>> Operands;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>> Lerp;
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>>();
            this.Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Single>>();
        }

        // 0 to 2 are base members, 3 is Operands and 4 is Lerp; other indices throw
        // ArgumentOutOfRangeException.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.Operands;
            case 4: return this.Lerp;
            default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Static factory that returns a new component with TypedNodeInstance null.
        public static MultiCosineLerp_Double2 __New()
        {
            return new MultiCosineLerp_Double2();
        }
    }
}
